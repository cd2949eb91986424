/*
 * Drives the login through StartAs and checks the user status it leaves behind. The administrator
 * gets level "1", the MD5 of the password, and four visible top menus. A wrong password adds a
 * refusal message, leaves the user name as it was, and disposes the main form once pending events
 * run.
 */
using System.Linq;
using System.Windows.Forms;
using PRIRINO;
using PRIRINO.Class;
using Xunit;

namespace PRIRINO.Tests
{
    public class LoginTests : UiTest
    {
        [Fact]
        public void AdministratorLogsInAndSeesTheMenus()
        {
            // Cleared first so the check of "1" below can only pass if this login sets it.
            myUserStatus.strUserLevel = "";
            frmMainMenu2 main = StartAs("admin", "admin");
            Assert.Equal("1", myUserStatus.strUserLevel);
            Assert.Equal(myMD5Convert.myMD5("admin"), myUserStatus.strPass);
            MenuStrip menu = main.MainMenuStrip;
            foreach (string m in new[] { "การเงิน", "หลักสูตร", "งานทะเบียน (ประมวลผล)", "ผู้ใช้งานระบบ" })
                Assert.Contains(menu.Items.Cast<ToolStripItem>(), i => i.Text == m && i.Available);
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            myUserStatus.strUserName = "nobody";
            frmMainMenu2 main = StartAs("admin", "wrong");
            Assert.Contains(Messages, m => m.Contains("รหัสผ่านไม่ถูกต้อง"));
            Assert.Equal("nobody", myUserStatus.strUserName);
            Application.DoEvents();
            Assert.True(main.IsDisposed);
        }
    }
}
