using PembayaranSekolah.Class;
using PembayaranSekolah.Forms;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PembayaranSekolah.Tests
{
    public class SistemTests
    {
        [Fact]
        public void Backup_lalu_restore_mengembalikan_baris_yang_dihapus()
        {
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
            string file = Ui.Messages.Single().Replace("Backup tersimpan di ", "");
            Assert.True(File.Exists(file));
            Db.Execute("DELETE FROM tb_barang WHERE item_barang='Barang Cadangan'");
            new databaseClass().RestoreDatabase(file);
            Assert.Equal(1, Db.Scalar<int>("SELECT COUNT(*) FROM tb_barang WHERE item_barang='Barang Cadangan'"));
            Assert.Equal(0m, Db.Scalar<decimal>("CALL total_debet(1003, 'tidak ada')"));
        }

        [Fact]
        public void Menutup_jendela_utama_membuat_backup()
        {
            Ui.Reset();
            DateTime mulai = DateTime.Now.AddSeconds(-1);
            Ui.Run(() =>
            {
                var main = new MainForm();
                main.Show();
                main.Close();
            });
            var terbaru = new DirectoryInfo(VarGlobal.Backup).GetFiles().OrderBy(f => f.LastWriteTime).Last();
            Assert.True(terbaru.LastWriteTime >= mulai);
            Assert.Contains("CREATE TABLE IF NOT EXISTS `tb_siswa`", File.ReadAllText(terbaru.FullName));
        }

        [Fact]
        public void TahunAjaran_mengganti_tahun_aktif()
        {
            Db.TahunAktif(2055);
            Ui.Reset();
            Ui.Answer();
            Ui.Run(() =>
            {
                var form = new TahunAjaranForm();
                form.Show();
                Assert.Equal("2055 / 2056", Ui.Get<DomainUpDownExt>(form, "tahun_ajaranUpDown").Text);
                Ui.Get<DomainUpDownExt>(form, "tahun_ajaranUpDown").Text = "2056 / 2057";
                Ui.Get<Button>(form, "sfButton1").PerformClick();
                form.Close();
            });
            Assert.Equal("Data tahun Ajaran tersimpan", Ui.Messages.Single());
            Assert.Equal("2056 / 2057", new KelasClass().GetTahunAjaranNow());
            Assert.Equal(1, Db.Scalar<int>("SELECT COUNT(*) FROM tb_tahun_ajaran WHERE aktif='Y'"));
        }
    }
}
