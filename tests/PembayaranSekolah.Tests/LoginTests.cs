/*
 * Walks the login form through a wrong password and an empty one, then the right one. It checks
 * that the login loads the active and next year into VarGlobal and that the main window opens with
 * its four ribbon tabs.
 */
using PembayaranSekolah.Class;
using PembayaranSekolah.Forms;
using Syncfusion.Windows.Forms.Tools;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PembayaranSekolah.Tests
{
    public class LoginTests
    {
        [Fact]
        public void Login_menolak_password_salah_dan_kosong_lalu_membuka_jendela_utama()
        {
            string tahunAjaran = Db.TahunAktif(2024);
            Ui.Reset();
            var login = Ui.Run(() => { var f = new LoginForm(Db.Constring); f.Show(); return f; });
            // Each failed attempt gets one Ui.Answer and must leave the form's DialogResult other
            // than OK.
            foreach (string password in new[] { "salah", "" })
            {
                Ui.Answer();
                Ui.Run(() =>
                {
                    Ui.Get<TextBox>(login, "userTxt").Text = "admin";
                    Ui.Get<TextBox>(login, "passwordTxt").Text = password;
                    Ui.Get<Button>(login, "loginBtn").PerformClick();
                });
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
            }
            Assert.Equal(new[] { "User Name atau Password Salah", "User Name atau Password Salah" }, Ui.Messages);

            // Cleared so that the assertions below prove the successful login itself reloads the
            // active year.
            VarGlobal.TahunAjaran = null;
            Ui.Run(() =>
            {
                Ui.Get<TextBox>(login, "passwordTxt").Text = "rahasia";
                Ui.Get<Button>(login, "loginBtn").PerformClick();
            });
            Assert.Equal(DialogResult.OK, login.DialogResult);
            Assert.Equal(tahunAjaran, VarGlobal.TahunAjaran);
            // TahunAktif(2024) made "2024 / 2025" active, so the next year is "2025 / 2026".
            Assert.Equal("2025 / 2026", VarGlobal.NextTahunAjaran);

            // The main window opens with the four ribbon tabs.
            var tabs = Ui.Run(() =>
            {
                // The login form is disposed on the UI thread before MainForm is created.
                login.Dispose();
                var main = new MainForm();
                main.Show();
                var ribbon = Ui.Get<RibbonControlAdv>(main, "ribbonControlAdv1");
                // The ribbon must hold exactly one TabControl, whose page captions are the tab
                // names.
                var pages = ribbon.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>().Select(p => p.Text).ToList();
                main.Close();
                return pages;
            });
            Assert.Equal(new[] { "KESISWAAN", "KEUANGAN", "LAPORAN", "SISTEM" }, tabs);
            Assert.Empty(Ui.Unexpected);
        }
    }
}
