/*
 * Shows, in a borderless 270-pixel window, the rows of the tables table for one term whose chosen
 * column contains a teacher name, with a count of the rows found. The constructor stores the term,
 * the name and the column name. The Load handler then builds and runs the query, binds the result
 * to the grid, counts the rows, and relabels and sizes the columns. The close button in the top
 * bar just closes the form.
 */
using System.ComponentModel;
using System.Data;
using PRIRINO;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;

namespace PRIRINO
{
    internal class myDataTables
	{
		public System.Data.DataTable dtCashFinance = new System.Data.DataTable();
	}
    public class frmtbTeacher : Form
	{

		private double _iCountDataTable = 0;
		private frmTables ifrmTables;

        private string iTB_Term = "";
		private string iTeacher = "";
		private string iTeacherCount = "";

		internal System.Windows.Forms.Panel PanelTop;
		internal System.Windows.Forms.Panel PanelBottom;
		internal System.Windows.Forms.Label Label7;
		private System.Windows.Forms.DataGridView DgvShowData;
		private System.Windows.Forms.Panel panel19;
		private System.Windows.Forms.Button btnExitFrm;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// teachercount is the name of the column that is selected first and matched with LIKE, so
		/// it must name a column of tables.
		/// </summary>
		public frmtbTeacher( string tbterm, string teacher, ref string teachercount, ref frmTables value)
		{
			InitializeComponent();

            iTB_Term = tbterm;
			iTeacher = teacher;
			this.ifrmTables = value;
			iTeacherCount = teachercount;
		}

		private void frmWinSerach_Load(object sender, EventArgs e)
		{
			try
			{
				using (System.Data.SqlClient.SqlConnection myconn = new System.Data.SqlClient.SqlConnection())
				{
				myconn.ConnectionString = myConnect.ConnString;

				if (myconn.State == ConnectionState.Open)
				{
					MessageBox.Show("connection open");
					myconn.Close();
				}

				myconn.Open();

				SqlCommand mycmd = new SqlCommand();

				// The column name is joined into the command text rather than passed as a
				// parameter, because parameters can hold only values. That column becomes column 0
				// of the result.
				string cmdtxt = "SELECT " + iTeacherCount + @",tb_term,subjcode,section,date_start1,time_start1,time_end1 FROM tables" ;

                cmdtxt = cmdtxt + @" WHERE " + iTeacherCount + @" LIKE @teacher" ;
				// Wrapping the name in % lets LIKE match it anywhere in the column, so "Som"
				// matches "Somchai".
				mycmd.Parameters.AddWithValue("@teacher", "%" + iTeacher.ToString().Trim() + "%");

				cmdtxt = cmdtxt + @" AND tb_term = @tbterm" ;
				mycmd.Parameters.AddWithValue("@tbterm", iTB_Term.ToString().Trim());

				cmdtxt = cmdtxt + " ORDER BY tb_term,date_start1,time_start1" ;

				mycmd.CommandType = CommandType.Text;
				mycmd.CommandText = cmdtxt;
				mycmd.Connection = myconn;
				using (SqlDataReader mydataread = mycmd.ExecuteReader())
				{

				// With no rows, the grid gets no data source and Label7 keeps its designer text.
				if (mydataread.HasRows)
				{
					System.Data.DataTable myDT = new System.Data.DataTable();
					myDT.Load(mydataread);

					DgvShowData.DataSource = myDT;
                    // Counting must come after binding so that Rows reflects the loaded table. The
                    // header and width lines then index columns 0–6 in SELECT order.
                    CoutDataTablesSerach();
                    DgvShowData.Columns[0].HeaderText = "ชื่ออาจารย์";
                    DgvShowData.Columns[1].HeaderText = "เทอม";
                    DgvShowData.Columns[2].HeaderText = "รายวิชา";
                    DgvShowData.Columns[3].HeaderText = "Sect";
                    DgvShowData.Columns[4].HeaderText = "วัน";
                    DgvShowData.Columns[5].HeaderText = "เริ่ม";
                    DgvShowData.Columns[6].HeaderText = "เลิก";
                    DgvShowData.Columns[0].Width = 80;
                    DgvShowData.Columns[1].Width = 50;
                    DgvShowData.Columns[2].Width = 80;
                    DgvShowData.Columns[3].Width = 50;
                    DgvShowData.Columns[4].Width = 30;
                    DgvShowData.Columns[5].Width = 50;
                    DgvShowData.Columns[6].Width = 50;
                }
				}
				}
			}
			catch (Exception ex)
			{
				// Any failure in connecting, querying or binding ends up here and is shown in a
				// message box, and the form stays open.
				MessageBox.Show("Sql Command ไม่ถูกต้อง  "  +  ex.Message.ToString());
			}
		}

        private void btnExitFrm_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CoutDataTablesSerach()
        {
            _iCountDataTable = 0;
            // The grid's trailing new-row placeholder is skipped, so five loaded rows count as 5,
            // not 6.
            for (int i = 0; i < DgvShowData.Rows.Count ; i++)
            {
                if (!DgvShowData.Rows[i].IsNewRow)
                    _iCountDataTable++;
            }
            Label7.Text = "ข้อมูลที่ทำการค้นหา " + Convert.ToString(_iCountDataTable) + " รายการ";
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// A top bar holds the close button, a bottom panel holds the count label, and the grid
		/// fills the rest. The manual start position places the form at its Location.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmtbTeacher));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.PanelTop = new System.Windows.Forms.Panel();
			this.panel19 = new System.Windows.Forms.Panel();
			this.btnExitFrm = new System.Windows.Forms.Button();
			this.PanelBottom = new System.Windows.Forms.Panel();
			this.Label7 = new System.Windows.Forms.Label();
			this.DgvShowData = new System.Windows.Forms.DataGridView();
			this.PanelTop.SuspendLayout();
			this.panel19.SuspendLayout();
			this.PanelBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DgvShowData)).BeginInit();
			this.SuspendLayout();
			// 
			// PanelTop
			// 
			this.PanelTop.BackColor = System.Drawing.SystemColors.Control;
			this.PanelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PanelTop.Controls.Add(this.panel19);
			this.PanelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.PanelTop.Location = new System.Drawing.Point(0, 0);
			this.PanelTop.Name = "PanelTop";
			this.PanelTop.Size = new System.Drawing.Size(270, 20);
			this.PanelTop.TabIndex = 2;
			// 
			// panel19
			// 
			this.panel19.BackColor = System.Drawing.SystemColors.Highlight;
			this.panel19.Controls.Add(this.btnExitFrm);
			this.panel19.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel19.Location = new System.Drawing.Point(0, 0);
			this.panel19.Name = "panel19";
			this.panel19.Size = new System.Drawing.Size(268, 19);
			this.panel19.TabIndex = 1;
			// 
			// btnExitFrm
			// 
			this.btnExitFrm.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnExitFrm.Image = ((System.Drawing.Image)(resources.GetObject("btnExitFrm.Image")));
			this.btnExitFrm.Location = new System.Drawing.Point(248, 0);
			this.btnExitFrm.Name = "btnExitFrm";
			this.btnExitFrm.Size = new System.Drawing.Size(20, 19);
			this.btnExitFrm.TabIndex = 2;
			this.btnExitFrm.UseVisualStyleBackColor = true;
			this.btnExitFrm.Click += new System.EventHandler(this.btnExitFrm_Click);
			// 
			// PanelBottom
			// 
			this.PanelBottom.BackColor = System.Drawing.SystemColors.Control;
			this.PanelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PanelBottom.Controls.Add(this.Label7);
			this.PanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PanelBottom.Location = new System.Drawing.Point(0, 240);
			this.PanelBottom.Name = "PanelBottom";
			this.PanelBottom.Size = new System.Drawing.Size(270, 30);
			this.PanelBottom.TabIndex = 3;
			// 
			// Label7
			// 
			this.Label7.Dock = System.Windows.Forms.DockStyle.Left;
			this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.Label7.Location = new System.Drawing.Point(0, 0);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(216, 28);
			this.Label7.TabIndex = 1;
			this.Label7.Text = "Label7";
			this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DgvShowData
			// 
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.DgvShowData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.DgvShowData.BackgroundColor = System.Drawing.Color.Gray;
			this.DgvShowData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DgvShowData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DgvShowData.Location = new System.Drawing.Point(0, 20);
			this.DgvShowData.Name = "DgvShowData";
			this.DgvShowData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DgvShowData.Size = new System.Drawing.Size(270, 220);
			this.DgvShowData.TabIndex = 4;
			// 
			// frmtbTeacher
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(270, 270);
			this.Controls.Add(this.DgvShowData);
			this.Controls.Add(this.PanelBottom);
			this.Controls.Add(this.PanelTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmtbTeacher";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "frmWinSerach";
			this.Load += new System.EventHandler(this.frmWinSerach_Load);
			this.PanelTop.ResumeLayout(false);
			this.panel19.ResumeLayout(false);
			this.PanelBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DgvShowData)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
