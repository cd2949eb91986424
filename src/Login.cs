/*
 * Shows a login dialog that looks up the typed user name in the userlogin table and accepts it
 * only if the row's flag is "1" and the MD5 of the typed password matches the stored user_pass. On
 * success it copies that row's account and menu columns into the static myUserStatus and myMenu
 * holders, calls myConfigSystem.ShowConfigSystem, and closes with DialogResult.OK.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using PRIRINO.Class;

namespace PRIRINO
{
    /// <summary>
    /// Static fields create one instance of each dataset type when the class is first used, so
    /// every caller shares the same data.
    /// </summary>
    class myReportDataSet
    {
        public static DataSet1 dts = new DataSet1();
        public static dtsReport dtsRpt = new dtsReport();
    }

    class myMD5Convert
    {
        // convert normal password to coded password using MD5
        public static string myMD5(string originalPassword)
        {
            byte[] yourBytes;
            byte[] codedBytes;

            System.Security.Cryptography.MD5CryptoServiceProvider md5 =
                        new System.Security.Cryptography.MD5CryptoServiceProvider();

            // Encoding.Default is the platform's default encoding, so stored hashes only match if
            // they were made from bytes in that same encoding.
            yourBytes = System.Text.Encoding.Default.GetBytes(originalPassword);
            codedBytes = md5.ComputeHash(yourBytes);

            // Gives uppercase hex pairs joined by hyphens, e.g. bytes 0x0A,0xFF become "0A-FF"; a
            // 16-byte MD5 hash becomes a 47-character string, the form user_pass must hold.
            return (BitConverter.ToString(codedBytes));            
        }
    }

    /// <summary>
    /// frmLogin เข้าสู่ระบบ: checks userlogin and fills myUserStatus and myMenu.
    /// </summary>
    class frmLogin : Form
    {
        private Label label1;
        private Label label2;
        private TextBox txtUser;
        private TextBox txtPass;
        private Button btnOK;
        private Button btnCancel;

        public frmLogin()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            label2 = new Label();
            txtUser = new TextBox();
            txtPass = new TextBox();
            btnOK = new Button();
            btnCancel = new Button();
            SuspendLayout();
            label1.AutoSize = true;
            label1.Location = new Point(20, 23);
            label1.Text = "ชื่อผู้ใช้";
            label2.AutoSize = true;
            label2.Location = new Point(20, 58);
            label2.Text = "รหัสผ่าน";
            txtUser.Location = new Point(115, 20);
            txtUser.Name = "txtUser";
            txtUser.Size = new Size(180, 23);
            txtPass.Location = new Point(115, 55);
            txtPass.Name = "txtPass";
            txtPass.PasswordChar = '*';
            txtPass.Size = new Size(180, 23);
            btnOK.Location = new Point(115, 95);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(85, 28);
            btnOK.Text = "ตกลง";
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(210, 95);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(85, 28);
            btnCancel.Text = "ยกเลิก";
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(320, 140);
            Controls.AddRange(new Control[] { label1, txtUser, label2, txtPass, btnOK, btnCancel });
            Font = new Font("Tahoma", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "frmLogin";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "เข้าสู่ระบบ";
            ResumeLayout(false);
            PerformLayout();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlConnection conn = myConnect.connect();
                SqlCommand cmd = new SqlCommand("SELECT * FROM userlogin WHERE user_name = @user_name", conn);
                // The name is sent as a parameter, not spliced into the SQL text, and is trimmed
                // so surrounding spaces don't cause a miss.
                cmd.Parameters.Add("@user_name", SqlDbType.VarChar).Value = txtUser.Text.Trim();
                dt.Load(cmd.ExecuteReader());
                myConnect.close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ไม่สามารถติดต่อฐานข้อมูลได้  " + ex.Message, "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Returning leaves DialogResult unset, so the dialog stays open for another try.
                return;
            }
            // The row count is tested first so Rows[0] is never read on an empty result; an
            // unknown name, a disabled account and a wrong password all get the same message.
            if (dt.Rows.Count == 0 || dt.Rows[0]["flag"].ToString().Trim() != "1"
                || myMD5Convert.myMD5(txtPass.Text.Trim()) != dt.Rows[0]["user_pass"].ToString().Trim())
            {
                MessageBox.Show("ชื่อผู้ใช้หรือรหัสผ่านไม่ถูกต้อง หรือผู้ใช้ถูกระงับการใช้งาน", "ผลการตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Only the password is cleared, so the user name stays for the retry.
                txtPass.Text = "";
                return;
            }
            DataRow dr = dt.Rows[0];
            myUserStatus.strUserName = dr["user_name"].ToString().Trim();
            // This stores the hash read from the table, not the typed password.
            myUserStatus.strPass = dr["user_pass"].ToString().Trim();
            myUserStatus.strUserFullName = dr["user_fullname"].ToString().Trim();
            myUserStatus.strUserLevel = dr["user_level"].ToString().Trim();
            myUserStatus.strUserFinance = dr["cash_person"].ToString().Trim();
            myUserStatus.strDepID = dr["dep_id"].ToString().Trim();
            myMenu.strMenuFinan = dr["mnuFinan"].ToString().Trim();
            myMenu.strMenuCurr = dr["mnuCurr"].ToString().Trim();
            myMenu.strMenuCurr_Child = dr["mnuCurr_Child"].ToString().Trim();
            myMenu.strMenuStd = dr["mnuStd"].ToString().Trim();
            myMenu.strMenuReg = dr["mnuReg"].ToString().Trim();
            myMenu.strMenuProcess = dr["mnuProcess"].ToString().Trim();
            myMenu.strMenuProcess_Child = dr["mnuProcess_Child"].ToString().Trim();
            myMenu.strMenuRegistra = dr["mnuRegistra"].ToString().Trim();
            myMenu.strMenuLoan = dr["mnuLoan"].ToString().Trim();
            // Runs only after the user and menu values above are set.
            myConfigSystem.ShowConfigSystem();
            // On a modal form this closes it and returns OK from ShowDialog.
            DialogResult = DialogResult.OK;
        }
    }
}
