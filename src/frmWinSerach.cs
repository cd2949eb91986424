/*
 * Runs a lookup dialog that builds a SELECT from caller-supplied pieces, shows the result in a
 * grid, and copies the first column of the row the user double-clicks into a text box on the form
 * that opened it. Each constructor stores the query pieces, the header and width lists, a form
 * key, a text box key and a reference to one caller form. Load clears the search box and runs
 * ShowDataGrid. The search and refresh buttons, Enter and F5 run it again, filtering with LIKE on
 * the search field. After each load HeaderTextDGV renames and sizes the columns by position,
 * CoutDataTablesSerach writes the row count to the bottom label, and InputData uses the two keys
 * to choose which caller field receives the value.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
 
namespace PRIRINO
{
	/// <summary>
	/// Borderless form with manual start position, so the caller sets its Location before showing
	/// it.
	/// </summary>
	public class frmWinSerach : System.Windows.Forms.Form
	{
		/// <summary>
		/// Comma-separated header captions applied to grid columns by position in HeaderTextDGV.
		/// </summary>
		private string strDgvHeader;
		/// <summary>
		/// Comma-separated integer widths applied by position; a width of 0 hides that column
		/// instead of sizing it.
		/// </summary>
		private string strDgvColWidth;

		/// <summary>
		/// Column list pasted directly after SELECT; its order fixes the column positions that the
		/// header and width lists and InputData's Cells[0] refer to.
		/// </summary>
		private string iQuerySelect = "";
		/// <summary>
		/// Text pasted after FROM, so it may hold a single table or a join expression.
		/// </summary>
		private string iQueryTBName = "";
		/// <summary>
		/// Used both in the WHERE ... LIKE filter and in ORDER BY. An empty value makes the SQL
		/// invalid, and the failure surfaces as the catch message in ShowDataGrid.
		/// </summary>
		private string iQueryFieldSearch = "";
		/// <summary>
		/// Key compared against fixed strings in InputData to pick the caller form. It must match
		/// the constructor overload that was used, because only that overload's form field is set.
		/// </summary>
		private string iChkFrm = "";
		/// <summary>
		/// Key such as "txt4" compared in InputData to pick which text box on the caller form
		/// receives the value.
		/// </summary>
		private string iChkTextName = "";

		/// <summary>
		/// Count of data rows last shown, recomputed from zero on every load by
		/// CoutDataTablesSerach.
		/// </summary>
		private double _iCountDataTable = 0;

		/// <summary>
		/// Caller form references. Each constructor sets exactly one of these and the rest stay
		/// null, so InputData reaches the right one only when iChkFrm names the same form.
		/// </summary>
		frmFaculty ifrmFaculty;
		frmPrograme ifrmPrograme;
		frmCredit ifrmCredit;
		frmCrriCulum ifrmCrriCulum;
		frmTables ifrmTables;
		frmStudentGroup ifrmStudentGroup;

		/// <summary>
		/// Matched in InputData by the key "frmRegisterReservConfirm", not by its type name.
		/// </summary>
		frmReservSubjectConfirm ifrmRegisterReservConfirm;
		/// <summary>
		/// Matched in InputData by the key "frmRegisterReservConfirmEx".
		/// </summary>
		frmReservSubjectConfirmExtra ifrmRegisterReservConfirmEx;
		frmTeacher ifrmTeacher;
		frmCourse ifrmCourse;


		#region " Windows Designer generated code "

		/// <summary>
		/// Each constructor has the same body; the type of the last argument selects the overload
		/// and thus which caller field is stored. The ref string parameters are only read, never
		/// assigned, so the caller's variables stay unchanged.
		/// </summary>
		public frmWinSerach(ref string strQuery, ref string strQueryTables, ref string strQueryWhere, ref string ifrmName, ref string iTextName, ref string strHeader, ref string strColWidth, ref frmFaculty value) : base()
		{

			//This call is required by the Windows Form Designer.
			InitializeComponent();

			//Add any initialization after the InitializeComponent() call

			this.iQuerySelect = strQuery;
			this.iQueryTBName = strQueryTables;
			this.iQueryFieldSearch = strQueryWhere;
			this.iChkFrm = ifrmName;
			this.iChkTextName = iTextName;
			strDgvHeader = strHeader;
			strDgvColWidth = strColWidth;

			// Kept so InputData can write straight into this form's text box after a double-click.
			ifrmFaculty = value;

		}
		public frmWinSerach(ref string strQuery, ref string strQueryTables, ref string strQueryWhere, ref string ifrmName, ref string iTextName, ref string strHeader, ref string strColWidth, ref frmPrograme value) : base()
		{

			//This call is required by the Windows Form Designer.
			InitializeComponent();

			//Add any initialization after the InitializeComponent() call

			this.iQuerySelect = strQuery;
			this.iQueryTBName = strQueryTables;
			this.iQueryFieldSearch = strQueryWhere;
			this.iChkFrm = ifrmName;
			this.iChkTextName = iTextName;
			strDgvHeader = strHeader;
			strDgvColWidth = strColWidth;

			ifrmPrograme = value;

		}
		public frmWinSerach(ref string strQuery, ref string strQueryTables, ref string strQueryWhere, ref string ifrmName, ref string iTextName, ref string strHeader, ref string strColWidth, ref frmCredit value) : base()
		{

			//This call is required by the Windows Form Designer.
			InitializeComponent();

			//Add any initialization after the InitializeComponent() call

			this.iQuerySelect = strQuery;
			this.iQueryTBName = strQueryTables;
			this.iQueryFieldSearch = strQueryWhere;
			this.iChkFrm = ifrmName;
			this.iChkTextName = iTextName;
			strDgvHeader = strHeader;
			strDgvColWidth = strColWidth;

			ifrmCredit = value;

		}
		public frmWinSerach(ref string strQuery, ref string strQueryTables, ref string strQueryWhere, ref string ifrmName, ref string iTextName, ref string strHeader, ref string strColWidth, ref frmCrriCulum value) : base()
		{

			//This call is required by the Windows Form Designer.
			InitializeComponent();

			//Add any initialization after the InitializeComponent() call

			this.iQuerySelect = strQuery;
			this.iQueryTBName = strQueryTables;
			this.iQueryFieldSearch = strQueryWhere;
			this.iChkFrm = ifrmName;
			this.iChkTextName = iTextName;
			strDgvHeader = strHeader;
			strDgvColWidth = strColWidth;

			ifrmCrriCulum = value;

		}
		public frmWinSerach(ref string strQuery, ref string strQueryTables, ref string strQueryWhere, ref string ifrmName, ref string iTextName, ref string strHeader, ref string strColWidth, ref frmTables value) : base()
		{

			//This call is required by the Windows Form Designer.
			InitializeComponent();

			//Add any initialization after the InitializeComponent() call

			this.iQuerySelect = strQuery;
			this.iQueryTBName = strQueryTables;
			this.iQueryFieldSearch = strQueryWhere;
			this.iChkFrm = ifrmName;
			this.iChkTextName = iTextName;
			strDgvHeader = strHeader;
			strDgvColWidth = strColWidth;

			ifrmTables = value;

		}
		public frmWinSerach(ref string strQuery, ref string strQueryTables, ref string strQueryWhere, ref string ifrmName, ref string iTextName, ref string strHeader, ref string strColWidth, ref frmStudentGroup value) : base()
		{

			//This call is required by the Windows Form Designer.
			InitializeComponent();

			//Add any initialization after the InitializeComponent() call

			this.iQuerySelect = strQuery;
			this.iQueryTBName = strQueryTables;
			this.iQueryFieldSearch = strQueryWhere;
			this.iChkFrm = ifrmName;
			this.iChkTextName = iTextName;
			strDgvHeader = strHeader;
			strDgvColWidth = strColWidth;

			ifrmStudentGroup = value;

		}
		public frmWinSerach(ref string strQuery, ref string strQueryTables, ref string strQueryWhere, ref string ifrmName, ref string iTextName, ref string strHeader, ref string strColWidth, ref frmReservSubjectConfirm value) : base()
		{

			//This call is required by the Windows Form Designer.
			InitializeComponent();

			//Add any initialization after the InitializeComponent() call

			this.iQuerySelect = strQuery;
			this.iQueryTBName = strQueryTables;
			this.iQueryFieldSearch = strQueryWhere;
			this.iChkFrm = ifrmName;
			this.iChkTextName = iTextName;
			strDgvHeader = strHeader;
			strDgvColWidth = strColWidth;

			ifrmRegisterReservConfirm = value;

		}
		public frmWinSerach(ref string strQuery, ref string strQueryTables, ref string strQueryWhere, ref string ifrmName, ref string iTextName, ref string strHeader, ref string strColWidth, ref frmReservSubjectConfirmExtra value) : base()
		{

			//This call is required by the Windows Form Designer.
			InitializeComponent();

			//Add any initialization after the InitializeComponent() call

			this.iQuerySelect = strQuery;
			this.iQueryTBName = strQueryTables;
			this.iQueryFieldSearch = strQueryWhere;
			this.iChkFrm = ifrmName;
			this.iChkTextName = iTextName;
			strDgvHeader = strHeader;
			strDgvColWidth = strColWidth;

			ifrmRegisterReservConfirmEx = value;

		}
		public frmWinSerach(ref string strQuery, ref string strQueryTables, ref string strQueryWhere, ref string ifrmName, ref string iTextName, ref string strHeader, ref string strColWidth, ref frmTeacher value) : base()
		{

			//This call is required by the Windows Form Designer.
			InitializeComponent();

			//Add any initialization after the InitializeComponent() call

			this.iQuerySelect = strQuery;
			this.iQueryTBName = strQueryTables;
			this.iQueryFieldSearch = strQueryWhere;
			this.iChkFrm = ifrmName;
			this.iChkTextName = iTextName;
			strDgvHeader = strHeader;
			strDgvColWidth = strColWidth;

			ifrmTeacher = value;

		}
		public frmWinSerach(ref string strQuery, ref string strQueryTables, ref string strQueryWhere, ref string ifrmName, ref string iTextName, ref string strHeader, ref string strColWidth, ref frmCourse value) : base()
		{

			//This call is required by the Windows Form Designer.
			InitializeComponent();

			//Add any initialization after the InitializeComponent() call

			this.iQuerySelect = strQuery;
			this.iQueryTBName = strQueryTables;
			this.iQueryFieldSearch = strQueryWhere;
			this.iChkFrm = ifrmName;
			this.iChkTextName = iTextName;
			strDgvHeader = strHeader;
			strDgvColWidth = strColWidth;

			ifrmCourse = value;

		}

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// Releases designer components only on an explicit Dispose, not when called from a
			// finalizer.
			if (disposing) {
				if (!(components == null)) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		internal System.Windows.Forms.Panel PanelTop;
		internal System.Windows.Forms.Panel PanelBottom;
		internal System.Windows.Forms.Label Label7;
		/// <summary>
		/// Filled by ShowDataGrid; full-row selection makes CurrentRow the row the user clicked.
		/// </summary>
		private System.Windows.Forms.DataGridView DgvShowData;
		private System.Windows.Forms.Panel panel19;
		private System.Windows.Forms.Button btnExitFrm;
		internal System.Windows.Forms.Button btnSearch;
		internal System.Windows.Forms.TextBox txtSearch;
		internal System.Windows.Forms.Button btnRefresh;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWinSerach));
			System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
			this.PanelTop = new System.Windows.Forms.Panel();
			this.btnSearch = new System.Windows.Forms.Button();
			this.txtSearch = new System.Windows.Forms.TextBox();
			this.btnRefresh = new System.Windows.Forms.Button();
			this.panel19 = new System.Windows.Forms.Panel();
			this.btnExitFrm = new System.Windows.Forms.Button();
			this.PanelBottom = new System.Windows.Forms.Panel();
			this.Label7 = new System.Windows.Forms.Label();
			this.DgvShowData = new System.Windows.Forms.DataGridView();
			this.PanelTop.SuspendLayout();
			this.panel19.SuspendLayout();
			this.PanelBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.DgvShowData).BeginInit();
			this.SuspendLayout();
			//
			//PanelTop
			//
			this.PanelTop.BackColor = System.Drawing.SystemColors.Control;
			this.PanelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PanelTop.Controls.Add(this.btnSearch);
			this.PanelTop.Controls.Add(this.txtSearch);
			this.PanelTop.Controls.Add(this.btnRefresh);
			this.PanelTop.Controls.Add(this.panel19);
			this.PanelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)222);
			this.PanelTop.Location = new System.Drawing.Point(0, 0);
			this.PanelTop.Name = "PanelTop";
			this.PanelTop.Size = new System.Drawing.Size(425, 57);
			this.PanelTop.TabIndex = 2;
			//
			//btnSearch
			//
			this.btnSearch.BackColor = System.Drawing.SystemColors.Control;
			this.btnSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)222);
			this.btnSearch.Image = (System.Drawing.Image)resources.GetObject("btnSearch.Image");
			this.btnSearch.Location = new System.Drawing.Point(188, 20);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(32, 32);
			this.btnSearch.TabIndex = 6;
			this.btnSearch.UseVisualStyleBackColor = false;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			this.btnSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FunctionKeyForms);
			//
			//txtSearch
			//
			this.txtSearch.Location = new System.Drawing.Point(11, 25);
			this.txtSearch.Name = "txtSearch";
			this.txtSearch.Size = new System.Drawing.Size(171, 22);
			this.txtSearch.TabIndex = 5;
			this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
			//
			//btnRefresh
			//
			this.btnRefresh.BackColor = System.Drawing.SystemColors.Control;
			this.btnRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)222);
			this.btnRefresh.Image = (System.Drawing.Image)resources.GetObject("btnRefresh.Image");
			this.btnRefresh.Location = new System.Drawing.Point(226, 20);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(32, 32);
			this.btnRefresh.TabIndex = 7;
			this.btnRefresh.UseVisualStyleBackColor = false;
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			this.btnRefresh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FunctionKeyForms);
			//
			//panel19
			//
			this.panel19.BackColor = System.Drawing.SystemColors.Highlight;
			this.panel19.Controls.Add(this.btnExitFrm);
			this.panel19.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel19.Location = new System.Drawing.Point(0, 0);
			this.panel19.Name = "panel19";
			this.panel19.Size = new System.Drawing.Size(423, 19);
			this.panel19.TabIndex = 1;
			//
			//btnExitFrm
			//
			this.btnExitFrm.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnExitFrm.Image = (System.Drawing.Image)resources.GetObject("btnExitFrm.Image");
			this.btnExitFrm.Location = new System.Drawing.Point(403, 0);
			this.btnExitFrm.Name = "btnExitFrm";
			this.btnExitFrm.Size = new System.Drawing.Size(20, 19);
			this.btnExitFrm.TabIndex = 2;
			this.btnExitFrm.UseVisualStyleBackColor = true;
			this.btnExitFrm.Click += new System.EventHandler(this.btnExitFrm_Click);
			this.btnExitFrm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FunctionKeyForms);
			//
			//PanelBottom
			//
			this.PanelBottom.BackColor = System.Drawing.SystemColors.Control;
			this.PanelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PanelBottom.Controls.Add(this.Label7);
			this.PanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PanelBottom.Location = new System.Drawing.Point(0, 240);
			this.PanelBottom.Name = "PanelBottom";
			this.PanelBottom.Size = new System.Drawing.Size(425, 30);
			this.PanelBottom.TabIndex = 3;
			//
			//Label7
			//
			this.Label7.Dock = System.Windows.Forms.DockStyle.Left;
			this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)222);
			this.Label7.Location = new System.Drawing.Point(0, 0);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(216, 28);
			this.Label7.TabIndex = 1;
			this.Label7.Text = "Label7";
			this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//DgvShowData
			//
			alternatingRowStyle.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
			this.DgvShowData.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
			this.DgvShowData.BackgroundColor = System.Drawing.Color.Gray;
			this.DgvShowData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DgvShowData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DgvShowData.Location = new System.Drawing.Point(0, 57);
			this.DgvShowData.Name = "DgvShowData";
			this.DgvShowData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DgvShowData.Size = new System.Drawing.Size(425, 183);
			this.DgvShowData.TabIndex = 4;
			this.DgvShowData.DoubleClick += new System.EventHandler(this.DgvShowData_DoubleClick);
			this.DgvShowData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FunctionKeyForms);
			//
			//frmWinSerach
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(270, 270);
			this.Controls.Add(this.DgvShowData);
			this.Controls.Add(this.PanelBottom);
			this.Controls.Add(this.PanelTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmWinSerach";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "frmWinSerach";
			this.Load += new System.EventHandler(this.frmWinSerach_Load);
			this.PanelTop.ResumeLayout(false);
			this.PanelTop.PerformLayout();
			this.panel19.ResumeLayout(false);
			this.PanelBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.DgvShowData).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		#region "Command Program"

		/// <summary>
		/// The grid is populated as soon as the form loads, with no filter, because ClearForm
		/// empties the search text before querying.
		/// </summary>
		private void frmWinSerach_Load(object sender, System.EventArgs e)
		{
			ClearForm();
		}

		/// <summary>
		/// Also reached by Escape through FunctionKeyForms.
		/// </summary>
		private void btnExitFrm_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Keeps the current search text and reruns the query; selecting the text lets the user
		/// type over it straight away.
		/// </summary>
		private void btnRefresh_Click(object sender, System.EventArgs e)
		{
			txtSearch.Focus();
			txtSearch.SelectAll();
			ShowDataGrid();
		}

		/// <summary>
		/// Opens a fresh connection per call, builds and runs the query, then binds the result and
		/// refreshes headers, widths and the count label.
		/// </summary>
		private void ShowDataGrid()
		{
			SqlConnection oSQLConnect = new SqlConnection();
			try {
				oSQLConnect.ConnectionString = myConnect.ConnString;
				if (oSQLConnect.State == ConnectionState.Open) {
					MessageBox.Show("connection open");
					oSQLConnect.Close();
				}
				oSQLConnect.Open();

				SqlCommand oSQLCommand = new SqlCommand();

				// Example: select "Code,Name", table "T", field "Code", search "ab" gives SELECT
				// Code,Name FROM T WHERE Code LIKE @search ORDER BY Code, with @search set to
				// "%ab%".
				string strSql = "SELECT " + this.iQuerySelect + " FROM " + this.iQueryTBName;
				// With an empty box no WHERE is added, so every row of the source is returned.
				if (!(txtSearch.Text == "")) {
					strSql += " WHERE " + this.iQueryFieldSearch + " LIKE @search";
					// The text is sent as a parameter and wrapped in % for a substring match. Any
					// % or _ the user types still act as LIKE wildcards.
					oSQLCommand.Parameters.AddWithValue("@search", "%" + txtSearch.Text + "%");
				}
				// Ordering is always by the search field, whether or not a filter was applied.
				strSql += " ORDER BY " + this.iQueryFieldSearch;

				oSQLCommand.CommandType = CommandType.Text;
				oSQLCommand.CommandText = strSql;
				oSQLCommand.Connection = oSQLConnect;

				SqlDataReader oSQLDataReader = oSQLCommand.ExecuteReader();

				// With no rows the grid is emptied and the count label shows 0.
				if (oSQLDataReader.HasRows) {
					DataTable oTable = new DataTable();
					// Load reads the whole result set into the table, so the grid gets its columns
					// from the SELECT list.
					oTable.Load(oSQLDataReader);
					DgvShowData.DataSource = oTable;

					// Runs only when rows came back, because the grid has columns to rename only
					// after a table is bound.
					HeaderTextDGV();
					CoutDataTablesSerach();
				} else {
					// Clearing the source also removes the columns, so the header and width lists
					// are not applied here.
					DgvShowData.DataSource = null;
					CoutDataTablesSerach();
				}
			} catch (Exception ex) {
				MessageBox.Show("Sql Command ไม่ถูกต้อง  " + ex.Message.ToString());
			} finally {
				// Dispose also closes the connection, on success or failure.
				oSQLConnect.Dispose();
			}
		}

		/// <summary>
		/// Applies captions and widths by index, so list entry i always maps to the i-th column of
		/// the SELECT list.
		/// </summary>
		private void HeaderTextDGV()
		{
			char[] charSqlReport = {
				','
			};

			// RemoveEmptyEntries drops blank items, which shifts later entries left: "Code,,Name"
			// yields two captions, and "Name" lands on column 1.
			string[] strDgvHeaders = strDgvHeader.Split(charSqlReport, StringSplitOptions.RemoveEmptyEntries);
			// More captions than columns makes Columns[i] throw, and that is caught in
			// ShowDataGrid; fewer captions leave the remaining columns with their database names.
			for (int i = 0; i <= strDgvHeaders.Length - 1; i++) {
				DgvShowData.Columns[i].HeaderText = strDgvHeaders[i];
			}

			string[] strDgvColWidths = strDgvColWidth.Split(charSqlReport, StringSplitOptions.RemoveEmptyEntries);
			for (int i = 0; i <= strDgvColWidths.Length - 1; i++) {
				// A non-numeric entry makes Convert.ToInt32 throw. Example: "80,0,120" sets column
				// 0 to width 80, hides column 1 and sets column 2 to 120.
				int iDgvWidth = Convert.ToInt32(strDgvColWidths[i]);
				if (iDgvWidth == 0) {
					DgvShowData.Columns[i].Visible = false;
				} else {
					DgvShowData.Columns[i].Width = iDgvWidth;
				}
			}
		}

		/// <summary>
		/// Counts grid rows rather than the source table, skipping the blank new-row placeholder
		/// the grid can append, and writes the total into Label7.
		/// </summary>
		private void CoutDataTablesSerach()
		{
			_iCountDataTable = 0;
			for (int i = 0; i < DgvShowData.Rows.Count; i++) {
				if (!DgvShowData.Rows[i].IsNewRow) _iCountDataTable += 1;
			}
			Label7.Text = "ข้อมูลที่ทำการค้นหา " + Convert.ToString(_iCountDataTable) + " รายการ";
		}

		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			// The query runs between these two calls, so the cursor change covers the whole round
			// trip to the database.
			myCursur.Wait(this);
			ShowDataGrid();
			myCursur.Default(this);
		}

		/// <summary>
		/// Emptying the text before ShowDataGrid is what makes the first load unfiltered.
		/// </summary>
		private void ClearForm()
		{
			txtSearch.Text = "";
			txtSearch.Focus();
			ShowDataGrid();
		}

		/// <summary>
		/// Shared shortcut handler wired to the buttons and the grid: F5 refreshes, F3 returns
		/// focus to the search box with its text selected, Escape closes the form.
		/// </summary>
		private void FunctionKeyForms(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5) {
				btnRefresh_Click(sender, e);
			}
			if (e.KeyCode == Keys.F3) {
				txtSearch.Focus();
				txtSearch.SelectAll();
			}
			if (e.KeyCode == Keys.Escape) {
				btnExitFrm_Click(sender, e);
			}
		}

		#endregion

		private void DgvShowData_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			FunctionKeyForms(sender, e);
		}

		/// <summary>
		/// The search box runs the shared shortcuts first, so Escape closes the form and F5
		/// refreshes here too.
		/// </summary>
		private void txtSearch_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			FunctionKeyForms(sender, e);

			// Enter runs the search through the same path as the button, including the cursor
			// change.
			if (e.KeyCode == Keys.Return) {
				btnSearch_Click(sender, e);
			}
			// Key value 40 is the Down arrow, which moves focus into the result grid.
			if (e.KeyValue == 40) {
				DgvShowData.Focus();
			}
		}

		/// <summary>
		/// Double-clicking a row is the only way a value is returned to the caller.
		/// </summary>
		private void DgvShowData_DoubleClick(System.Object sender, System.EventArgs e)
		{
			InputData();
		}

		/// <summary>
		/// Copies the first cell of the current row, trimmed, into one text box on the caller form,
		/// chosen first by iChkFrm and then by iChkTextName. The value comes from column 0 even
		/// when its width of 0 has hidden it.
		/// </summary>
		private void InputData()
		{
			string iFormsName = this.iChkFrm;
			string iTextBoxName = this.iChkTextName;
			// Returns without closing when there is no current row, the placeholder row is
			// current, or the first cell is null. A database NULL arrives as DBNull and passes
			// this check as an empty string.
			if (DgvShowData.CurrentRow == null || DgvShowData.CurrentRow.IsNewRow || DgvShowData.CurrentRow.Cells[0].Value == null) {
				return;
			}

			// **** frmFaculty
			if ((iFormsName == "frmFaculty")) {
				//รหัสสาขา
				if ((iTextBoxName == "txt4")) {
					// Writing the control directly means the caller sees the value at once,
					// without reading anything back from this dialog.
					ifrmFaculty.textBox4.Text = DgvShowData.CurrentRow.Cells[0].Value.ToString().Trim();
				}
			}

			// **** frmPrograme

			if ((iFormsName == "frmPrograme")) {
				//รหัสสาขา
				if ((iTextBoxName == "txt5")) {
					// Several keys write to the same caller form: "txt5" writes to textBox5 and
					// "txt8" to textBox8. A key that matches no branch writes nothing, but the
					// form still closes.
					ifrmPrograme.textBox5.Text = DgvShowData.CurrentRow.Cells[0].Value.ToString().Trim();
				}
				//รหัสคณะ
				if ((iTextBoxName == "txt6")) {
					ifrmPrograme.textBox6.Text = DgvShowData.CurrentRow.Cells[0].Value.ToString().Trim();
				}
				//รหัสเงื่อนไข
				if ((iTextBoxName == "txt7")) {
					ifrmPrograme.textBox7.Text = DgvShowData.CurrentRow.Cells[0].Value.ToString().Trim();
				}
				//รหัสหลักสูตร
				if ((iTextBoxName == "txt8")) {
					ifrmPrograme.textBox8.Text = DgvShowData.CurrentRow.Cells[0].Value.ToString().Trim();
				}
			}

			// **** frmCredit
			if ((iFormsName == "frmCredit")) {
				//รหัสสาขา
				if ((iTextBoxName == "txt3")) {
					ifrmCredit.textBox3.Text = DgvShowData.CurrentRow.Cells[0].Value.ToString().Trim();
				}
				//รหัสหลักสูตร
				if ((iTextBoxName == "txt4")) {
					ifrmCredit.textBox4.Text = DgvShowData.CurrentRow.Cells[0].Value.ToString().Trim();
				}
			}

			// **** frmCrriCulum
			if ((iFormsName == "frmCrriCulum")) {
				//รหัสสาขา
				if ((iTextBoxName == "txt3")) {
					ifrmCrriCulum.textBox3.Text = DgvShowData.CurrentRow.Cells[0].Value.ToString().Trim();
				}
				//รหัสหลักสูตร
				if ((iTextBoxName == "txt4")) {
					ifrmCrriCulum.textBox4.Text = DgvShowData.CurrentRow.Cells[0].Value.ToString().Trim();
				}
				//รหัสเงื่อนไข
				if ((iTextBoxName == "txt2")) {
					ifrmCrriCulum.textBox2.Text = DgvShowData.CurrentRow.Cells[0].Value.ToString().Trim();
				}
				//ภาคปกติ ภาคคืนวันเสาร์ ภาค ค19 , ค20 , ค21
				if ((iTextBoxName == "txt5")) {
					ifrmCrriCulum.textBox5.Text = DgvShowData.CurrentRow.Cells[0].Value.ToString().Trim();
				}
			}

			// **** frmTables
			if ((iFormsName == "frmTables")) {
				//รหัสคณะ
				if ((iTextBoxName == "txt3")) {
					// Each branch uses the same first-column value; the key alone decides the
					// target, so the SELECT list must put the wanted code first.
					ifrmTables.textBox3.Text = DgvShowData.CurrentRow.Cells[0].Value.ToString().Trim();
				}
				//รหัสกลุ่มสัมพันธ์
				if ((iTextBoxName == "txt4")) {
					ifrmTables.textBox4.Text = DgvShowData.CurrentRow.Cells[0].Value.ToString().Trim();
				}
				//รหัสภาค
				if ((iTextBoxName == "txt6")) {
					ifrmTables.textBox6.Text = DgvShowData.CurrentRow.Cells[0].Value.ToString().Trim();
				}
				//รหัสประเภทความเกี่ยวข้อง
				if ((iTextBoxName == "txt7")) {
					ifrmTables.textBox7.Text = DgvShowData.CurrentRow.Cells[0].Value.ToString().Trim();
				}
				//รหัสภาคการเรียนการสัมพันธ์
				if ((iTextBoxName == "txt8")) {
					ifrmTables.textBox8.Text = DgvShowData.CurrentRow.Cells[0].Value.ToString().Trim();
				}
				//รหัสภาคการเรียน
				if ((iTextBoxName == "txt9")) {
					ifrmTables.textBox9.Text = DgvShowData.CurrentRow.Cells[0].Value.ToString().Trim();
				}
				//รหัสเนื้อหาวิชา
				if ((iTextBoxName == "txt19")) {
					ifrmTables.textBox19.Text = DgvShowData.CurrentRow.Cells[0].Value.ToString().Trim();
				}
			}

			// **** frmStudentGroup

			if ((iFormsName == "frmStudentGroup")) {
				//รหัสสาขา
				if ((iTextBoxName == "txt3")) {
					// Nine keys are handled for this form, each mapping to the text box with the
					// same number.
					ifrmStudentGroup.textBox3.Text = DgvShowData.CurrentRow.Cells[0].Value.ToString().Trim();
				}
				//รหัสหลักสูตร
				if ((iTextBoxName == "txt4")) {
					ifrmStudentGroup.textBox4.Text = DgvShowData.CurrentRow.Cells[0].Value.ToString().Trim();
				}
				//รหัสคณะ
				if ((iTextBoxName == "txt5")) {
					ifrmStudentGroup.textBox5.Text = DgvShowData.CurrentRow.Cells[0].Value.ToString().Trim();
				}
				//รหัสความเกี่ยวข้อง
				if ((iTextBoxName == "txt6")) {
					ifrmStudentGroup.textBox6.Text = DgvShowData.CurrentRow.Cells[0].Value.ToString().Trim();
				}
				//รหัสภาค
				if ((iTextBoxName == "txt7")) {
					ifrmStudentGroup.textBox7.Text = DgvShowData.CurrentRow.Cells[0].Value.ToString().Trim();
				}
				//รหัสภาคการเรียน
				if ((iTextBoxName == "txt8")) {
					ifrmStudentGroup.textBox8.Text = DgvShowData.CurrentRow.Cells[0].Value.ToString().Trim();
				}
				//รหัสกลุ่มนักศึกษา
				if ((iTextBoxName == "txt9")) {
					ifrmStudentGroup.textBox9.Text = DgvShowData.CurrentRow.Cells[0].Value.ToString().Trim();
				}
				//รหัสพนักงาน
				if ((iTextBoxName == "txt12")) {
					ifrmStudentGroup.textBox12.Text = DgvShowData.CurrentRow.Cells[0].Value.ToString().Trim();
				}
				//รหัสตอนเรียน ค้นหา
				if ((iTextBoxName == "txt15")) {
					ifrmStudentGroup.textBox15.Text = DgvShowData.CurrentRow.Cells[0].Value.ToString().Trim();
				}

			}

			if ((iFormsName == "frmStudent")) {
			}

			// **** frmRegisterReservConfirm
			if ((iFormsName == "frmRegisterReservConfirm")) {
				if ((iTextBoxName == "txt24")) {
					// This caller's field is named TextBox24, with a capital T, unlike the
					// textBoxN fields on the other forms.
					ifrmRegisterReservConfirm.TextBox24.Text = DgvShowData.CurrentRow.Cells[0].Value.ToString().Trim();
				}
			}

			// **** frmRegisterReservConfirmEx
			if ((iFormsName == "frmRegisterReservConfirmEx")) {
				if ((iTextBoxName == "txt24")) {
					ifrmRegisterReservConfirmEx.TextBox24.Text = DgvShowData.CurrentRow.Cells[0].Value.ToString().Trim();
				}
			}

			// **** frmSameSub
			if ((iFormsName == "frmSameSub")) {
			}

			// **** frmTeacher
			if ((iFormsName == "frmTeacher")) {
				if ((iTextBoxName == "txt10")) {
					// The "txt10" and "txt12" keys write into the matching numbered boxes on the
					// teacher form.
					ifrmTeacher.textBox10.Text = DgvShowData.CurrentRow.Cells[0].Value.ToString().Trim();
				}
				if ((iTextBoxName == "txt12")) {
					ifrmTeacher.textBox12.Text = DgvShowData.CurrentRow.Cells[0].Value.ToString().Trim();
				}
			}

			// **** frmCourse
			if ((iFormsName == "frmCourse")) {
				if ((iTextBoxName == "txt10")) {
					// The "txt10" and "txt11" keys write into the matching numbered boxes on the
					// course form.
					ifrmCourse.textBox10.Text = DgvShowData.CurrentRow.Cells[0].Value.ToString().Trim();
				}
				if ((iTextBoxName == "txt11")) {
					ifrmCourse.textBox11.Text = DgvShowData.CurrentRow.Cells[0].Value.ToString().Trim();
				}
			}

			// **** frmRegisterSectionChangeConfirm
			if ((iFormsName == "frmRegisterSectionChangeConfirm")) {
				if ((iTextBoxName == "txt24")) {
				}
			}

			// **** frmRegisterSubjectChangeConfirm
			if ((iFormsName == "frmRegisterSubjectChangeConfirm")) {
				if ((iTextBoxName == "txt24")) {
				}
			}

			// Closes on every double-click on a data row, including when no form and field pair matched.
			this.Close();
		}

	}

}
