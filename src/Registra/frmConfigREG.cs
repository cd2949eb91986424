/*
 * Empty dialog form that only sets its size and caption; besides the standard components container
 * and its disposal, it holds no controls, fields or handlers.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PRIRINO.Class;
using System.Drawing.Imaging;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace PRIRINO.Registra
{
	public class frmConfigREG : Form
	{
		private System.ComponentModel.IContainer components = null;
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// frmConfigREG
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(447, 273);
			this.Name = "frmConfigREG";
			this.Text = "เปิดระบบจองรายวิชา";
			this.ResumeLayout(false);

		}

		public frmConfigREG()
		{
			InitializeComponent();
		}
	}
}
