/*
 * Tests the savings screen and the per-class savings report. The first test saves a deposit and a
 * withdrawal on the form, then compares its balance, its history grid and the stored rows. The
 * second inserts savings directly through TabunganClass and reads the balances back from the
 * report opened from the main window.
 */
using PembayaranSekolah.Class;
using PembayaranSekolah.Forms.Tabungan;
using PembayaranSekolah.Report;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PembayaranSekolah.Tests
{
    public class TabunganTests
    {
        [Fact]
        public void TabunganSiswa_setor_lalu_ambil_saldo_dan_riwayat()
        {
            string tahun = Db.TahunAktif(2050);
            Db.Kelas(tahun, "8N", 8, "Penabung Satu");
            Ui.Reset();
            // Two Yes-then-OK pairs, handed out in the order the form's dialogs appear.
            Ui.Answer(DialogResult.Yes); Ui.Answer(); Ui.Answer(DialogResult.Yes); Ui.Answer();
            decimal saldo = 0;
            int riwayat = 0;
            Ui.Run(() =>
            {
                var form = new TabunganForm();
                form.Show();
                Ui.Get<CurrencyTextBox>(form, "masukDec").DecimalValue = 100000;
                // Saved before a name is picked: nothing is stored.
                Ui.Get<Button>(form, "simpanBtn").PerformClick();
                // Picking the name from the autocomplete must fill in the student's number.
                KasTests.PilihAuto(Ui.Get<TextBoxExt>(form, "namaText"), "Penabung Satu");
                Assert.Equal(Db.NoSiswa("Penabung Satu"), Ui.Get<IntegerTextBox>(form, "noSiswaInt").IntegerValue);
                Ui.Get<Button>(form, "simpanBtn").PerformClick();
                Ui.Get<CurrencyTextBox>(form, "keluarDec").DecimalValue = 30000;
                // The saldo of 100000 − 30000 = 70000 holds only if this save stores the
                // withdrawal alone and does not store the earlier deposit again.
                Ui.Get<Button>(form, "simpanBtn").PerformClick();
                saldo = Ui.Get<CurrencyTextBox>(form, "totalDec").DecimalValue;
                riwayat = Ui.Get<DataGridView>(form, "dgTab").Rows.Count;
                form.Close();
            });
            // No row with student number 0 shows that the save made before a name was picked
            // stored nothing.
            Assert.Equal(0, Db.Scalar<int>("SELECT COUNT(*) FROM tb_tabungan WHERE no_siswa=0"));
            Assert.Equal(70000m, saldo);
            Assert.Equal(2, riwayat);
            Assert.Equal(70000m, new TabunganClass().TotalTabungan(Db.NoSiswa("Penabung Satu")));
        }

        [Fact]
        public void LaporanTabunganPerKelas_saldo_tiap_siswa_dan_total()
        {
            string tahun = Db.TahunAktif(2051);
            Db.Kelas(tahun, "8N", 8);
            string idKelas = Db.Kelas(tahun, "9N", 9, "Tabung Satu", "Tabung Dua");
            var tabungan = new TabunganClass();
            tabungan.InsertTabungan(new tb_tabungan { no_siswa = Db.NoSiswa("Tabung Satu"), tanggal = DateTime.Today, masuk = 100000 });
            tabungan.InsertTabungan(new tb_tabungan { no_siswa = Db.NoSiswa("Tabung Dua"), tanggal = DateTime.Today, masuk = 80000 });
            // Tabung Dua has 80000 in and 30000 out, so 50000. Adding Tabung Satu's 100000 gives a
            // class total of 150000.
            tabungan.InsertTabungan(new tb_tabungan { no_siswa = Db.NoSiswa("Tabung Dua"), tanggal = DateTime.Today, keluar = 30000 });
            Ui.Reset();
            var form = Ui.Run(() => Ui.Buka("toolStripButton3_Click"));
            var hasil = Ui.Run(() =>
            {
                Ui.Get<ComboBox>(form, "kelasCombo").SelectedValue = idKelas;
                // One saldo per grid row, in grid order. They are compared below with Tabung Satu
                // first, then Tabung Dua.
                var saldos = Ui.Get<DataGridView>(form, "dgTabungan").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToDecimal(r.Cells["saldo"].Value)).ToList();
                string total = Ui.Get<Label>(form, "totalLbl").Text;
                // A year without classes shows no rows of the other year's classes, whichever was chosen.
                Ui.Get<ComboBox>(form, "tahunAjaranCombo").SelectedItem = "2052 / 2053";
                return (saldos, total, Ui.Get<DataGridView>(form, "dgTabungan").Rows.Count, Ui.Get<Label>(form, "totalLbl").Text);
            });
            Ui.Tutup(form);
            Assert.Equal(new[] { 100000m, 50000m }, hasil.saldos);
            Assert.Equal("Total : 150,000", hasil.total);
            // Item3 and Item4 are the row count and the total text read after the year change.
            Assert.Equal(0, hasil.Item3);
            Assert.Equal("Total : 0", hasil.Item4);
        }
    }
}
