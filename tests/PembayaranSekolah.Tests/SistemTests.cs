/*
 * Drives the backup, restore and school-year screens through Ui and checks the results in the
 * database through Db. Each test queues answers or dialog handlers first, then runs a screen on
 * the UI thread. Queued entries go to dialogs in the order the dialogs open, so the queue must
 * follow the order the screens show them. Ui.Messages collects each message-box text, which the
 * tests read back as the backup path or as the success and failure texts.
 */
using PembayaranSekolah.Class;
using PembayaranSekolah.Forms;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PembayaranSekolah.Tests
{
    public class SistemTests
    {
        /// <summary>Restores the file through Backup / Restore as MainForm opens it, choosing it in the file dialog.</summary>
        private static void Restore(string file)
        {
            // First queued entry: the Backup / Restore window. Clicking restore opens the file
            // dialog modally, so the next entry is taken while this handler still runs. The window
            // is closed only after the restore returns.
            Ui.OnDialog<backupForm>(f =>
            {
                Ui.Get<Button>(f, "restoreBtn").PerformClick();
                f.Close();
            });
            Ui.OnDialog<Form>(f =>
            {
                // Mono's open file dialog: the file name is typed and Open clicked.
                var dialog = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                // Mono lists the folder on a worker thread that fails once the dialog is gone, so Open waits for it.
                var vfs = typeof(FileDialog).GetField("vfs", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                var worker = (System.Threading.Thread)vfs.GetType().GetField("worker", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(vfs);
                while (worker != null && !worker.Join(20)) Application.DoEvents();
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = file;
                ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
            });
            // The next two message boxes of the restore take Yes and then OK, in that order.
            Ui.Answer(DialogResult.Yes); Ui.Answer();
            Ui.Run(() => Ui.Buka("mnBackup_Click"));
        }

        [Fact]
        public void Backup_lalu_restore_mengembalikan_baris_yang_dihapus()
        {
            // tahun holds the active year text for 2057. The restored data must bring this value
            // back after the year is moved to 2058 below.
            string tahun = Db.TahunAktif(2057);
            Ui.Reset();
            new ClassBarang().Insert(new tb_barang { item_barang = "Barang Cadangan", harga_jual = 1000, jenis = "MODUL" });
            Ui.Answer();
            Ui.Run(() =>
            {
                var form = new backupForm();
                form.Show();
                Ui.Get<Button>(form, "backupBtn").PerformClick();
                form.Close();
            });
            // Single requires that the backup showed exactly one message box. Stripping its prefix
            // leaves the path of the written file.
            string file = Ui.Messages.Single().Replace("Backup tersimpan di ", "");
            Assert.True(File.Exists(file));
            Db.Execute("DELETE FROM tb_barang WHERE item_barang='Barang Cadangan'");
            Db.TahunAktif(2058);
            Restore(Path.GetFullPath(file));
            Assert.Equal("Restore selesai", Ui.Messages.Last());
            Assert.Equal(1, Db.Scalar<int>("SELECT COUNT(*) FROM tb_barang WHERE item_barang='Barang Cadangan'"));
            // The program follows the active year of the restored data.
            var pengeluaran = Ui.Run(() => Ui.Buka("pengeluaranKas_Click"));
            Assert.Equal(tahun, Ui.Run(() => Ui.Get<TextBox>(pengeluaran, "tahunAjarantxt").Text));
            Ui.Tutup(pengeluaran);
            // The call throws unless the restored database has total_debet. With these arguments
            // the expected total is 0.
            Assert.Equal(0m, Db.Scalar<decimal>("CALL total_debet(1003, 'tidak ada')"));
        }

        [Fact]
        public void Menutup_jendela_utama_membuat_backup()
        {
            Ui.Reset();
            // One second back, so that a backup written within the same second still counts as new
            // when file times are coarse.
            DateTime mulai = DateTime.Now.AddSeconds(-1);
            Ui.Run(() =>
            {
                var main = new MainForm();
                main.Show();
                main.Close();
            });
            // Last throws if the backup folder is empty. Otherwise it is the file written most
            // recently.
            var terbaru = new DirectoryInfo(VarGlobal.Backup).GetFiles().OrderBy(f => f.LastWriteTime).Last();
            Assert.True(terbaru.LastWriteTime >= mulai);
            Assert.Contains("CREATE TABLE IF NOT EXISTS `tb_siswa`", File.ReadAllText(terbaru.FullName));
        }

        [Fact]
        public void Restore_file_yang_bukan_backup_menampilkan_kesalahan()
        {
            string file = Path.Combine(Path.GetTempPath(), "bukan_backup.sql");
            File.WriteAllText(file, "ini bukan backup;\n");
            Ui.Reset();
            Restore(file);
            // An empty Unexpected shows that each dialog of the failed restore met a queued
            // answer.
            Assert.Empty(Ui.Unexpected);
            Assert.StartsWith("Restore gagal: ", Ui.Messages.Last());
        }

        [Fact]
        public void TahunAjaran_mengganti_tahun_aktif_untuk_seluruh_program()
        {
            Db.TahunAktif(2055);
            Ui.Reset();
            TahunAjaranForm dialog = null;
            string tampil = null;
            // The handler runs while the form is modal. The two message boxes its saves open take
            // the two OK answers queued after it.
            Ui.OnDialog<TahunAjaranForm>(f =>
            {
                dialog = f;
                var tahunUpDown = Ui.Get<DomainUpDownExt>(f, "tahun_ajaranUpDown");
                tampil = tahunUpDown.Text;
                // Moves the choice one step. The assertions below show it lands on 2056 / 2057.
                tahunUpDown.DownButton();
                // Enter as typed into the box keeps the year shown.
                Ui.Call(tahunUpDown.Controls.OfType<TextBox>().Single(), "OnKeyPress", new KeyPressEventArgs('\r'));
                Ui.Get<Button>(f, "sfButton1").PerformClick();
                // A typed year that is not in the list is refused, and the active year stays.
                tahunUpDown.Controls.OfType<TextBox>().Single().Text = "2099 / 2100";
                Ui.Get<Button>(f, "sfButton1").PerformClick();
                f.Close();
            });
            Ui.Answer(); Ui.Answer();
            Ui.Run(() => Ui.Buka("tahunAjaranTools_Click"));
            Assert.Equal("2055 / 2056", tampil);
            Assert.Equal(new[] { "Data tahun Ajaran tersimpan", "Tahun Ajaran 2099 / 2100 tidak ada" }, Ui.Messages);
            Assert.Equal("2056 / 2057", new KelasClass().GetTahunAjaranNow());
            Assert.Equal(1, Db.Scalar<int>("SELECT COUNT(*) FROM tb_tahun_ajaran WHERE aktif='Y'"));
            // The dialog is disposed once closed, and the screens opened afterwards use the new year.
            Assert.True(dialog.IsDisposed);
            Assert.Equal("2056 / 2057", VarGlobal.TahunAjaran);
            var kelas = Ui.Run(() => Ui.Buka("mnDaftarKelas_Click"));
            Assert.Equal("2056 / 2057", Ui.Run(() => Ui.Get<ComboBox>(kelas, "tahunAjaranCombo").Text));
            Ui.Tutup(kelas);
        }
    }
}
