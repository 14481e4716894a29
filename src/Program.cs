using System;
using System.Configuration;
using System.Windows.Forms;
using PembayaranSekolah.Forms;

namespace PembayaranSekolah
{
    static class Program
    {
        /// <summary>
        /// Shows the login first; the main window opens only after a user of tb_user logs in.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string constring = ConfigurationManager.ConnectionStrings["PembayaranSekolah"].ConnectionString;
            using (LoginForm loginForm = new LoginForm(constring))
            {
                if (loginForm.ShowDialog() != DialogResult.OK) return;
            }
            Application.Run(new MainForm());
        }
    }
}
