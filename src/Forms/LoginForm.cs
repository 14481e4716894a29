/*
 * Runs the login dialog. The Login button checks the user name and password through
 * MySystem.LoginResult, using the connection string passed in. Only on success does it copy that
 * string into VarGlobal, load the school years and read the backup folder setting before closing
 * with OK.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using PembayaranSekolah.Class;

namespace PembayaranSekolah.Forms
{
    /// <summary>
    /// Login against tb_user. On success the global settings are filled and the dialog closes with
    /// OK; a wrong entry gets a message and the dialog stays open.
    /// </summary>
    public class LoginForm : Form
    {
        private readonly string constring;
        private TextBox userTxt;
        private TextBox passwordTxt;
        private Button loginBtn;
        private Button batalBtn;

        public LoginForm(string constring)
        {
            this.constring = constring;
            InitializeComponent();
        }

        private void loginBtn_Click(object sender, EventArgs e)
        {
            MySystem mySystem = new MySystem();
            if (!mySystem.LoginResult(constring, userTxt.Text, passwordTxt.Text))
            {
                MessageBox.Show("User Name atau Password Salah", "Login", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                passwordTxt.Focus();
                return;
            }
            VarGlobal.Constring = constring;
            VarGlobal.IsiTahunAjaran();
            VarGlobal.Backup = ConfigurationManager.AppSettings["Backup"];
            // Setting DialogResult closes the modal dialog with OK; Batal closes it with Cancel
            // through its own DialogResult.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.userTxt = new TextBox() { Name = "userTxt", Location = new System.Drawing.Point(110, 20), Width = 180 };
            this.passwordTxt = new TextBox() { Name = "passwordTxt", Location = new System.Drawing.Point(110, 50), Width = 180, UseSystemPasswordChar = true };
            this.loginBtn = new Button() { Name = "loginBtn", Text = "Login", Location = new System.Drawing.Point(110, 85) };
            this.batalBtn = new Button() { Name = "batalBtn", Text = "Batal", Location = new System.Drawing.Point(200, 85), DialogResult = DialogResult.Cancel };
            this.loginBtn.Click += new EventHandler(this.loginBtn_Click);
            this.Controls.Add(new Label() { Text = "User Name", Location = new System.Drawing.Point(20, 23), AutoSize = true });
            this.Controls.Add(new Label() { Text = "Password", Location = new System.Drawing.Point(20, 53), AutoSize = true });
            this.Controls.AddRange(new Control[] { this.userTxt, this.passwordTxt, this.loginBtn, this.batalBtn });
            this.AcceptButton = this.loginBtn;
            this.CancelButton = this.batalBtn;
            this.ClientSize = new System.Drawing.Size(320, 125);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "LoginForm";
            this.Text = "Login Administrasi Sekolah";
        }
    }
}
