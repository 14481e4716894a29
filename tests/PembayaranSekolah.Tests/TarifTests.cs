/*
 * Tests the fee settings screen. Amounts set for a whole class or for one student are written into
 * tb_tarif_pertahun, one row per month or per year, and a row already paid is left as it was. Item
 * builds the fee items the screen lists, and Baris finds an item's row in a grid.
 */
using PembayaranSekolah.Class;
using PembayaranSekolah.Forms.Keuangan;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PembayaranSekolah.Tests
{
    public class TarifTests
    {
        /// <summary>A fee item (its income account and setting) received into a new cash account.</summary>
        public static int Item(string nama, string waktuBayar)
        {
            var kas = new KasSekolah();
            var akun = new tb_akun { akun = nama, keterangan = "", debet_kredit = "K" };
            kas.AkunInsertPendapatan(akun);
            kas.SettingInsert(new tb_setting_kas { akun_pendapatan = akun.no_akun, items = nama, akun_kas = KasTests.AkunKas("Kas " + nama), waktu_bayar = waktuBayar, wajib = "Y" });
            return Db.Scalar<int>("SELECT id FROM tb_setting_kas WHERE items=@nama", new { nama });
        }

        private static DataGridViewRow Baris(DataGridView grid, string biaya)
        {
            // Column 1 holds the item name. Single throws when no row, or more than one row,
            // carries it.
            return grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == biaya);
        }

        [Fact]
        public void PengaturanTarif_per_kelas_dan_per_siswa_menjaga_baris_lunas()
        {
            string tahun = Db.TahunAktif(2043);
            string idKelas = Db.Kelas(tahun, "7T", 7, "Tarif Satu", "Tarif Dua");
            int spp = Item("SPP Tarif", "Bulanan");
            int gedung = Item("Gedung Tarif", "Tahunan");
            int satu = Db.NoSiswa("Tarif Satu"), dua = Db.NoSiswa("Tarif Dua");
            Ui.Reset();
            // Three OK answers for the three saves below. They are used across both Run calls,
            // because the queue is not cleared in between.
            Ui.Answer(); Ui.Answer(); Ui.Answer();
            Ui.Run(() =>
            {
                var form = new pengaturanTarifForm();
                form.Show();
                Ui.Get<ComboBox>(form, "kelasCombo").SelectedValue = idKelas;
                var bulan = Baris(Ui.Get<DataGridView>(form, "dgBulanan"), "SPP Tarif");
                // Month cells start at column 2. So July gets 100000, August 101000 and the last
                // month 111000.
                for (int m = 0; m < 12; m++) bulan.Cells[m + 2].Value = 100000m + m * 1000;
                Baris(Ui.Get<DataGridView>(form, "dgNonBulanan"), "Gedung Tarif").Cells[2].Value = 250000m;
                Ui.Get<Button>(form, "simpanKelasBtn").PerformClick();
                form.Close();
            });
            foreach (int no in new[] { satu, dua })
            {
                var rows = Db.Query<tb_tarif_pertahun>("SELECT * FROM tb_tarif_pertahun WHERE no_induk=@no AND id_biaya=@spp ORDER BY id_tarif", new { no, spp });
                // Twelve monthly rows from 1 July 2043 onwards, in id order.
                Assert.Equal(Enumerable.Range(0, 12).Select(m => new DateTime(2043, 7, 1).AddMonths(m)), rows.Select(r => r.tgl_tarif));
                Assert.Equal(Enumerable.Range(0, 12).Select(m => 100000m + m * 1000), rows.Select(r => r.jumlah));
                // The yearly fee is stored once, dated at the start of the year.
                Assert.Equal(250000m, Db.Scalar<decimal>("SELECT jumlah FROM tb_tarif_pertahun WHERE no_induk=@no AND id_biaya=@gedung AND tgl_tarif='2043-07-01'", new { no, gedung }));
            }

            // Juli of the first student is paid; saving again keeps that row as it was.
            Db.Execute("UPDATE tb_tarif_pertahun SET sudah_dibayar=jumlah, sisa=0 WHERE no_induk=@satu AND id_biaya=@spp AND tgl_tarif='2043-07-01'", new { satu, spp });
            var tab = Ui.Run(() => Ui.Buka("mnAturTarif_Click"));
            var kosong = Ui.Run(() =>
            {
                Ui.Get<ComboBox>(tab, "kelasCombo").SelectedValue = idKelas;
                var bulan = Baris(Ui.Get<DataGridView>(tab, "dgBulanan"), "SPP Tarif");
                // Column 3 is August, and the amount saved earlier, 101000, is loaded back.
                Assert.Equal(101000m, Convert.ToDecimal(bulan.Cells[3].Value));
                Assert.Equal(250000m, Convert.ToDecimal(Baris(Ui.Get<DataGridView>(tab, "dgNonBulanan"), "Gedung Tarif").Cells[2].Value));
                // July becomes 120000 for the class. The paid row of Tarif Satu must keep 100000,
                // while Tarif Dua gets 120000.
                bulan.Cells[2].Value = 120000m;
                Ui.Get<Button>(tab, "simpanKelasBtn").PerformClick();
                // One student alone: Agustus changes for the second student only.
                bulan.Cells[3].Value = 130000m;
                // Selects Tarif Dua by its number among the students listed.
                Ui.Get<ComboBox>(tab, "siswaCombo").SelectedIndex = Ui.Get<ComboBox>(tab, "siswaCombo").Items.Cast<tb_siswa>().ToList().FindIndex(s => s.no == dua);
                Ui.Get<Button>(tab, "simpanSiswaBtn").PerformClick();
                // A year without classes leaves no student or amount of the class shown before.
                Ui.Get<ComboBox>(tab, "tahunAjaranCombo").SelectedItem = "2044 / 2045";
                // Sum of the listed students and the rows of both grids. A result of 0 means all
                // were cleared.
                return Ui.Get<ComboBox>(tab, "siswaCombo").Items.Count + Ui.Get<DataGridView>(tab, "dgBulanan").Rows.Count + Ui.Get<DataGridView>(tab, "dgNonBulanan").Rows.Count;
            });
            Ui.Tutup(tab);
            Assert.Equal(0, kosong);
            string sql = "SELECT jumlah FROM tb_tarif_pertahun WHERE no_induk=@no AND id_biaya=@spp AND tgl_tarif=@tgl";
            Assert.Equal(100000m, Db.Scalar<decimal>(sql, new { no = satu, spp, tgl = "2043-07-01" }));
            Assert.Equal(100000m, Db.Scalar<decimal>("SELECT sudah_dibayar FROM tb_tarif_pertahun WHERE no_induk=@satu AND id_biaya=@spp AND tgl_tarif='2043-07-01'", new { satu, spp }));
            Assert.Equal(120000m, Db.Scalar<decimal>(sql, new { no = dua, spp, tgl = "2043-07-01" }));
            // Tarif Satu's August stays 101000, because only Tarif Dua was saved with 130000.
            Assert.Equal(101000m, Db.Scalar<decimal>(sql, new { no = satu, spp, tgl = "2043-08-01" }));
            Assert.Equal(130000m, Db.Scalar<decimal>(sql, new { no = dua, spp, tgl = "2043-08-01" }));
            Assert.All(Ui.Messages, m => Assert.StartsWith("Setting Biaya Telah Tersimpan", m));
        }
    }
}
