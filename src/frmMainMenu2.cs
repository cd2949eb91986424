/*
 * Builds the menu bar in code and then, on load, runs the login dialog and shows only the menus
 * the user's rights allow. The rights come as strings in myMenu and myUserStatus. If the login is
 * not OK, the window closes. Each menu entry opens a new form without blocking the menu.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PRIRINO.Class;

namespace PRIRINO
{
	/// <summary>
	/// frmMainMenu2 หน้าต่างหลัก: shows the login on load, then the menus the user's rights allow.
	/// </summary>
	public class frmMainMenu2 : Form
	{
		private MenuStrip menuStrip1;
		private ToolStripMenuItem mnuFinan;
		private ToolStripMenuItem mnuCurr;
		private ToolStripMenuItem mnuStd;
		private ToolStripMenuItem mnuReg;
		private ToolStripMenuItem mnuProcess;
		private ToolStripMenuItem mnuRegistra;
		private ToolStripMenuItem mnuLoan;
		private ToolStripMenuItem mnuUser;
		private ToolStripMenuItem mnuTranscrip;
		private ToolStripMenuItem mnuCrriCulum;

		public frmMainMenu2()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			menuStrip1 = new MenuStrip();
			mnuFinan = new ToolStripMenuItem("การเงิน");
			mnuCurr = new ToolStripMenuItem("หลักสูตร");
			mnuStd = new ToolStripMenuItem("งานทะเบียน(นักศึกษา)");
			mnuReg = new ToolStripMenuItem("งานทะเบียน (ตารางเรียน/สอน)");
			mnuProcess = new ToolStripMenuItem("งานทะเบียน (ประมวลผล)");
			mnuRegistra = new ToolStripMenuItem("งานทะเบียน (ระเบียน)");
			mnuLoan = new ToolStripMenuItem("กองทุนกู้ยืม");
			mnuUser = new ToolStripMenuItem("ผู้ใช้งานระบบ");
			menuStrip1.Items.AddRange(new ToolStripItem[] { mnuFinan, mnuCurr, mnuStd, mnuReg, mnuProcess, mnuRegistra, mnuLoan, mnuUser });
			AddItem(mnuFinan, "บันทึกการชำระเงิน", () => new FINANCE.frmRegisterFinanFund3("c"));
			AddItem(mnuFinan, "รายงานการชำระเงินทางไปรษณีย์", () => new finanReport1Post());
			AddItem(mnuFinan, "รายงานการชำระเงินตามประเภทนักศึกษา", () => new finanReportType1AllTerm());
			mnuCrriCulum = AddItem(mnuCurr, "โครงสร้างหลักสูตร", () => new frmCrriCulum());
			AddItem(mnuCurr, "ค้นหารายวิชา", () => new frmFind());
			AddItem(mnuCurr, "กำหนดอาจารย์ผู้สอน", () => new CurriCulum.frmTablesManageTeacher());
			AddItem(mnuCurr, "พิมพ์ตารางสอนส่งคณะ", () => new CurriCulum.frmTablesPrintToFaculty());
			AddItem(mnuCurr, "แก้ไขวันสอบ", () => new CurriCulum.frmTablesEditDateMid());
			AddItem(mnuStd, "ข้อมูลวุฒิการศึกษาเดิม", () => new frmOldED());
			AddItem(mnuStd, "ข้อมูลนักศึกษา", () => new frmStudent3());
			AddItem(mnuReg, "ตารางเรียน", () => new frmTables());
			AddItem(mnuReg, "จองรายวิชา", () => new frmReservSubject());
			AddItem(mnuReg, "จองรายวิชาเพิ่ม", () => new frmReservSubjectExtra());
			AddItem(mnuReg, "เทียบโอนผลการเรียน (วิชาเดิม)", () => new frmRegisterSamesub());
			mnuTranscrip = AddItem(mnuProcess, "ผลการเรียน", () => new frmTranscrip());
			AddItem(mnuProcess, "รายงานยืนยันการส่งเกรด", () => new Process.frmReportGradeConfirmFromFaculty());
			AddItem(mnuProcess, "พิมพ์อนุมัติผลการศึกษา", () => new Process.frmStudentFinish2());
			AddItem(mnuRegistra, "เปิดระบบจองรายวิชา", () => new Registra.frmConfigREG());
			AddItem(mnuLoan, "บันทึกรับรองหนี้ (กองทุน)", () => new FINANCE.frmRegisterFinanFund3("f"));
			AddItem(mnuLoan, "รายงานกองทุนตามประเภท", () => new finanReportPayType2());
			AddItem(mnuLoan, "รายงานกองทุนตามผู้รับเงิน", () => new finanReportPayTypePerson());
			AddItem(mnuUser, "ผู้ใช้และสิทธิการใช้งาน", () => new frmUser());
			ClientSize = new Size(1250, 700);
			Controls.Add(menuStrip1);
			Font = new Font("Tahoma", 9.75F);
			MainMenuStrip = menuStrip1;
			Name = "frmMainMenu2";
			Text = "ระบบงานทะเบียนและการเงิน";
			WindowState = FormWindowState.Maximized;
			Load += new EventHandler(frmMainMenu2_Load);
		}

		/// <summary>
		/// Takes a factory rather than a form, so each click builds a fresh window and two clicks
		/// open two windows. It returns the item so the caller can keep it and apply rights to that
		/// item later.
		/// </summary>
		private ToolStripMenuItem AddItem(ToolStripMenuItem menu, string text, Func<Form> form)
		{
			ToolStripMenuItem item = new ToolStripMenuItem(text);
			item.Click += (sender, e) => form().Show();
			menu.DropDownItems.Add(item);
			return item;
		}

		private void frmMainMenu2_Load(object sender, EventArgs e)
		{
			DialogResult login;
			using (frmLogin f = new frmLogin())
				login = f.ShowDialog();
			if (login != DialogResult.OK)
			{
				// BeginInvoke posts Close to the message queue, so the close runs after this Load
				// handler has returned.
				BeginInvoke(new MethodInvoker(Close));
				return;
			}
			// A menu is shown only when its flag equals "1"; any other value, null included, hides
			// it.
			mnuFinan.Visible = myMenu.strMenuFinan == "1";
			mnuCurr.Visible = myMenu.strMenuCurr == "1";
			// A child-rights string holds one character per position: the curriculum string's
			// character at index 12 gates mnuCrriCulum, and the process string's character at
			// index 6 gates mnuTranscrip.
			mnuCrriCulum.Visible = myMenu.strMenuCurr_Child.Substring(12, 1) == "1";
			mnuStd.Visible = myMenu.strMenuStd == "1";
			mnuReg.Visible = myMenu.strMenuReg == "1";
			mnuProcess.Visible = myMenu.strMenuProcess == "1";
			mnuTranscrip.Visible = myMenu.strMenuProcess_Child.Substring(6, 1) == "1";
			mnuRegistra.Visible = myMenu.strMenuRegistra == "1";
			mnuLoan.Visible = myMenu.strMenuLoan == "1";
			mnuUser.Visible = myUserStatus.strUserLevel == "1";
			Text += "  :  " + myUserStatus.strUserFullName;
		}
	}
}
