/*
 * Checks user administration from frmUser through to a fresh login as the account it creates. Each
 * test deletes any row of the fixed account usr5, builds the account through the form, and then
 * checks the userlogin row directly. Closing the form and calling StartAs then starts the main
 * window and logs in as that account. The checks cover the rights the session loads and the menus
 * it shows, or, for a suspended account, the refusal. A finally block deletes the account, so a
 * failing assertion leaves no row behind.
 */
using System.Linq;
using System.Windows.Forms;
using PRIRINO;
using PRIRINO.Class;
using Xunit;

namespace PRIRINO.Tests
{
    public class UserTests : UiTest
    {
        private const string User = "usr5";

        private frmUser OpenUsers()
        {
            // Deleting first makes btAdd create a new row even when an earlier run left this
            // account behind.
            Db.Exec("DELETE FROM userlogin WHERE user_name = @p0", User);
            return Open(new frmUser());
        }

        // Refresh (as after a save), loads the user's row from the grid (its button column), then Edit.
        private void EditUser(frmUser f)
        {
            Click(f, "btRefresh");
            DataGridView dgv = Find<DataGridView>(f, "dgv");
            // The row is found through its bound DataRowView and trimmed, because the grid's
            // display order is not relied on.
            int row = dgv.Rows.Cast<DataGridViewRow>().First(r => ((System.Data.DataRowView)r.DataBoundItem)["user_name"].ToString().Trim() == User).Index;
            // The cell-click handler is expected to load the row into the edit fields, which
            // btEdit then acts on.
            Handler(f, "dgv_CellClick", new DataGridViewCellEventArgs(0, row));
            Click(f, "btEdit");
        }

        // Closes frmUser and starts the program again as the user.
        private frmMainMenu2 LogIn(frmUser f)
        {
            Click(f, "btExit");
            // The password is the one given at the first save; the edit test leaves it blank, so a
            // working login shows the password was kept.
            return StartAs(User, "pw5");
        }

        [Fact]
        public void AdministratorAddsAndEditsAUserWhoSeesOnlyTheirMenus()
        {
            frmUser f = OpenUsers();
            try
            {
                Click(f, "btAdd");
                Find<TextBox>(f, "textBox1").Text = User;
                Find<TextBox>(f, "textBox2").Text = "pw5";
                Find<TextBox>(f, "textBox3").Text = "ผู้ใช้ทดสอบ 5";
                Find<TextBox>(f, "textBox4").Text = "เพิ่ม";
                Find<ComboBox>(f, "comboBox1").SelectedValue = "3";
                Find<RadioButton>(f, "rdCurrTrue").Checked = true;
                Find<CheckBox>(f, "chk2_4").Checked = true;
                Find<RadioButton>(f, "rdProcessTrue").Checked = true;
                Find<CheckBox>(f, "chk5_3").Checked = true;
                Click(f, "btSave");
                System.Data.DataRow u = Db.Table("SELECT * FROM userlogin WHERE user_name = @p0", User).Rows[0];
                // The column is expected to hold the myMD5 hash of the typed password, not the
                // password itself.
                Assert.Equal(myMD5Convert.myMD5("pw5"), u["user_pass"].ToString());
                Assert.Equal("1", u["mnuCurr"].ToString());
                // The curriculum rights string is expected to be 42 characters, with the one
                // ticked box as the only 1.
                Assert.Equal("000000000000100000000000000000000000000000", u["mnuCurr_Child"].ToString());
                Assert.Equal("000000100000000000000000000", u["mnuProcess_Child"].ToString());
                Assert.Equal("0000", u["mnuLoan_Child"].ToString());

                // Edit: a blank password keeps the old one; the curriculum right goes, the loan fund comes.
                EditUser(f);
                Find<TextBox>(f, "textBox4").Text = "แก้ไข";
                Find<RadioButton>(f, "rdCurrFalse").Checked = true;
                // Tab 7 is selected before button8 is clicked; the later assertion on
                // mnuLoan_Child expects the click to set all four loan rights.
                Find<TabControl>(f, "tabControl1").SelectedIndex = 7;
                Click(f, "button8");
                Click(f, "btSave");
                u = Db.Table("SELECT * FROM userlogin WHERE user_name = @p0", User).Rows[0];
                Assert.Equal(myMD5Convert.myMD5("pw5"), u["user_pass"].ToString());
                Assert.Equal("แก้ไข", u["remark"].ToString());
                Assert.Equal("0", u["mnuCurr"].ToString());
                Assert.Equal(42, u["mnuCurr_Child"].ToString().Length);
                Assert.Equal("1111", u["mnuLoan_Child"].ToString());
                // One save message each is expected for the add and the edit.
                Assert.Equal(2, Messages.Count(m => m.StartsWith("บันทึกการ ")));

                frmMainMenu2 main = LogIn(f);
                Assert.Equal(User, myUserStatus.strUserName);
                Assert.Equal("3", myUserStatus.strUserLevel);
                // These values come from the session the login loaded, not from the database row,
                // so they show the rights took effect.
                Assert.Equal("0", myMenu.strMenuCurr);
                Assert.Equal("000000100000000000000000000", myMenu.strMenuProcess_Child);
                Assert.Equal("1", myMenu.strMenuLoan);
                // Only top-level items marked Available are read, and exactly the two menus
                // matching the granted rights must remain.
                string[] shown = main.MainMenuStrip.Items.Cast<ToolStripItem>().Where(i => i.Available).Select(i => i.Text).ToArray();
                Assert.Equal(new[] { "งานทะเบียน (ประมวลผล)", "กองทุนกู้ยืม" }, shown);
                // Item 4 is the processing menu, and its first entry must be enabled by the ticked
                // process right.
                ToolStripMenuItem process = (ToolStripMenuItem)main.MainMenuStrip.Items[4];
                Assert.True(process.DropDownItems[0].Available);
            }
            finally
            {
                Db.Exec("DELETE FROM userlogin WHERE user_name = @p0", User);
            }
        }

        [Fact]
        public void ASuspendedUserIsRefusedAndATakenNameIsNotAdded()
        {
            frmUser f = OpenUsers();
            try
            {
                Click(f, "btAdd");
                Find<TextBox>(f, "textBox1").Text = User;
                Find<TextBox>(f, "textBox2").Text = "pw5";
                Find<ComboBox>(f, "comboBox1").SelectedValue = "2";
                Find<RadioButton>(f, "radioButton2").Checked = true;
                Click(f, "btSave");
                // radioButton2 is expected to store flag 0, which marks the account as suspended.
                Assert.Equal("0", Db.Scalar("SELECT flag FROM userlogin WHERE user_name = @p0", User));

                // The same name again: the insert fails.
                Click(f, "btRefresh");
                Click(f, "btAdd");
                Find<TextBox>(f, "textBox1").Text = User;
                Find<ComboBox>(f, "comboBox1").SelectedValue = "2";
                Click(f, "btSave");
                // The repeated name must fail with an error message instead of overwriting the
                // first account.
                Assert.Contains(Messages, m => m.StartsWith("การทำงานผิดพลาด"));

                frmMainMenu2 main = LogIn(f);
                Assert.Contains(Messages, m => m.Contains("ผู้ใช้ถูกระงับการใช้งาน"));
                // Pumping messages once more lets the refused main window finish closing, so
                // IsDisposed can be checked.
                Application.DoEvents();
                Assert.True(main.IsDisposed);
            }
            finally
            {
                Db.Exec("DELETE FROM userlogin WHERE user_name = @p0", User);
            }
        }
    }
}
