using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PRIRINO;
using PRIRINO.Class;

namespace PRIRINO.Tests
{
    /// <summary>
    /// Base of the tests that drive forms: a WinForms timer, which keeps running inside modal loops,
    /// answers each MessageBox (Answer for questions) and keeps its text in Messages; OnDialog may
    /// handle other modal forms (once each). Logs in as the seeded administrator's rights.
    /// </summary>
    public abstract class UiTest : IDisposable
    {
        protected readonly List<string> Messages = new List<string>();
        protected DialogResult Answer = DialogResult.Yes;
        protected Func<Form, bool> OnDialog;
        private readonly Timer timer = new Timer { Interval = 50 };
        private readonly List<Form> opened = new List<Form>();
        private readonly HashSet<Form> handled = new HashSet<Form>();

        protected UiTest()
        {
            CultureInfoFormat.ThaiDateNames();
            DataRow u = Db.Table("SELECT * FROM userlogin WHERE user_name = 'admin'").Rows[0];
            myUserStatus.strUserName = "admin";
            myUserStatus.strPass = u["user_pass"].ToString().Trim();
            myUserStatus.strUserLevel = "1";
            myUserStatus.strUserFinance = u["cash_person"].ToString().Trim();
            myUserStatus.strDepID = "1";
            myMenu.strMenuCurr_Child = u["mnuCurr_Child"].ToString().Trim();
            myMenu.strMenuProcess_Child = u["mnuProcess_Child"].ToString().Trim();
            myConfigSystem.ShowConfigSystem();
            timer.Tick += (s, e) => CloseDialogs();
            timer.Start();
        }

        private void CloseDialogs()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!opened.Contains(f))
                    opened.Add(f);
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)Field(f, "msgbox_text"));
                    MessageBoxButtons b = (MessageBoxButtons)Field(f, "msgbox_buttons");
                    f.DialogResult = b == MessageBoxButtons.OK ? DialogResult.OK
                        : b == MessageBoxButtons.OKCancel ? (Answer == DialogResult.Yes ? DialogResult.OK : DialogResult.Cancel) : Answer;
                }
                else if (f.Modal && OnDialog != null && handled.Add(f))
                {
                    // Posted, so that the dialog's own message boxes are answered by later ticks.
                    f.BeginInvoke(new MethodInvoker(() => OnDialog(f)));
                }
            }
        }

        private static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Shows the form as its menu item does; it is closed when the test ends.</summary>
        protected T Open<T>(T form) where T : Form
        {
            opened.Add(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Starts the main window as Program.Main does and logs in through its login form.</summary>
        protected frmMainMenu2 StartAs(string user, string pass)
        {
            OnDialog = f =>
            {
                Find<TextBox>(f, "txtUser").Text = user;
                Find<TextBox>(f, "txtPass").Text = pass;
                Click(f, "btnOK");
                if (f.DialogResult != DialogResult.OK)
                    f.DialogResult = DialogResult.Cancel;
                return true;
            };
            return Open(new frmMainMenu2());
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Types into a text box as the keyboard does: no more than its MaxLength.</summary>
        protected static void Type(Control parent, string name, string text)
        {
            TextBox box = Find<TextBox>(parent, name);
            box.Text = text.Substring(0, Math.Min(text.Length, box.MaxLength));
        }

        protected static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Clicks (clicks = 2: double-clicks) a cell of the grid's row (-1: a column header) as the mouse does, through the grid's own
        /// events; raised from Mono's event list because Mono's OnCellMouseClick takes no header row.</summary>
        protected static void CellClick(DataGridView grid, int row, int clicks = 1)
        {
            DataGridViewCellMouseEventArgs e = new DataGridViewCellMouseEventArgs(0, row, 0, 0, new MouseEventArgs(MouseButtons.Left, clicks, 0, 0, 0));
            object key = typeof(DataGridView).GetField(clicks == 2 ? "CellMouseDoubleClickEvent" : "CellMouseClickEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var events = (System.ComponentModel.EventHandlerList)typeof(System.ComponentModel.Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grid);
            ((DataGridViewCellMouseEventHandler)events[key])?.Invoke(grid, e);
            Application.DoEvents();
        }

        /// <summary>Calls a handler of the form by name (for events other than Click).</summary>
        protected static void Handler(Form form, string name, EventArgs e)
        {
            form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .Invoke(form, new object[] { form, e });
            Application.DoEvents();
        }

        public virtual void Dispose()
        {
            timer.Stop();
            // Every form seen is disposed here, dialogs first: under Mono a closed dialog left to
            // its finalizer lays out its disposed owner and kills the process.
            for (int i = opened.Count - 1; i >= 0; i--)
                opened[i].Dispose();
            timer.Dispose();
        }
    }

    /// <summary>Direct SQL for the tests' own rows, with parameters @p0, @p1 …</summary>
    public static class Db
    {
        public static DataTable Table(string sql, params object[] values)
        {
            using (SqlConnection c = Open())
            {
                DataTable dt = new DataTable();
                dt.Load(Command(c, sql, values).ExecuteReader());
                return dt;
            }
        }

        public static object Scalar(string sql, params object[] values)
        {
            using (SqlConnection c = Open())
                return Command(c, sql, values).ExecuteScalar();
        }

        public static int Exec(string sql, params object[] values)
        {
            using (SqlConnection c = Open())
                return Command(c, sql, values).ExecuteNonQuery();
        }

        private static SqlConnection Open()
        {
            SqlConnection c = new SqlConnection(myConnect.ConnString);
            c.Open();
            return c;
        }

        private static SqlCommand Command(SqlConnection c, string sql, object[] values)
        {
            SqlCommand cmd = new SqlCommand(sql, c);
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            return cmd;
        }
    }
}
