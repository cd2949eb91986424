using System.Linq;
using System.Windows.Forms;
using PRIRINO;
using PRIRINO.Class;
using Xunit;

namespace PRIRINO.Tests
{
    public class LoginTests : UiTest
    {
        private bool LogIn(Form f, string user, string pass)
        {
            if (!(f is frmLogin))
                return false;
            Find<TextBox>(f, "txtUser").Text = user;
            Find<TextBox>(f, "txtPass").Text = pass;
            Click(f, "btnOK");
            if (f.DialogResult != DialogResult.OK)
                f.DialogResult = DialogResult.Cancel;
            return true;
        }

        [Fact]
        public void AdministratorLogsInAndSeesTheMenus()
        {
            myUserStatus.strUserLevel = "";
            OnDialog = f => LogIn(f, "admin", "admin");
            frmMainMenu2 main = Open(new frmMainMenu2());
            Assert.Equal("1", myUserStatus.strUserLevel);
            Assert.Equal(myMD5Convert.myMD5("admin"), myUserStatus.strPass);
            Assert.Equal(27, myMenu.strMenuProcess_Child.Length);
            MenuStrip menu = main.MainMenuStrip;
            foreach (string m in new[] { "การเงิน", "หลักสูตร", "งานทะเบียน (ประมวลผล)", "ผู้ใช้งานระบบ" })
                Assert.Contains(menu.Items.Cast<ToolStripItem>(), i => i.Text == m && i.Available);
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            string user = null;
            OnDialog = f => { user = myUserStatus.strUserName; return LogIn(f, "admin", "wrong"); };
            myUserStatus.strUserName = "nobody";
            frmMainMenu2 main = Open(new frmMainMenu2());
            Assert.Contains(Messages, m => m.Contains("รหัสผ่านไม่ถูกต้อง"));
            Assert.Equal("nobody", myUserStatus.strUserName);
            Application.DoEvents();
            Assert.True(main.IsDisposed);
        }
    }
}
