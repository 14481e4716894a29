/*
 * Drives the goods forms end to end. The first test adds two goods through the Data Barang form,
 * raises the price of one through the grid, and filters by name; it then checks the messages shown
 * and the rows saved in tb_barang. The second test sells two goods to a student through the sales
 * form, changes a quantity in the grid, and saves. It then checks the sale header and detail rows,
 * the four journal entries and the printed receipt lines. Form work runs inside Ui.Run, and
 * results that arrive later are awaited with Tunggu.
 */
using PembayaranSekolah.Class;
using PembayaranSekolah.Forms;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PembayaranSekolah.Tests
{
    public class BarangTests
    {
        /// <summary>Lets the UI thread finish what the forms await, until the condition holds.</summary>
        public static void Tunggu(Func<bool> kondisi)
        {
            // The condition is checked up to 100 times with 50 ms sleeps between checks. A state
            // that never comes therefore fails at the final assertion after about 5 seconds.
            for (int i = 0; i < 100 && !Ui.Run(kondisi); i++) Thread.Sleep(50);
            Assert.True(Ui.Run(kondisi));
        }

        [Fact]
        public void DataBarang_tambah_dua_lalu_ubah_satu()
        {
            Ui.Reset();
            Ui.Answer(); Ui.Answer(); Ui.Answer();
            var form = Ui.Run(() => Ui.Buka("mnBarang_Click"));
            foreach (var (nama, harga, jenis) in new[] { ("Modul Bahasa", 35000m, "MODUL"), ("Seragam Batik", 120000m, "SERAGAM") })
            {
                Ui.Run(() =>
                {
                    Ui.Get<Button>(form, "tambahBtn").PerformClick();
                    Ui.Get<TextBoxExt>(form, "namaBarangTxt").Text = nama;
                    Ui.Get<CurrencyTextBox>(form, "hargaJualDec").DecimalValue = harga;
                    Ui.Get<ComboBox>(form, "jenisCombo").Text = jenis;
                    Ui.Get<Button>(form, "simpanBtn").PerformClick();
                });
            }
            var grid = Ui.Get<DataGridView>(form, "dgBarang");
            // Waits for the second insert's row before choosing a row to edit. The count must be
            // exactly 1, so a doubled save fails here.
            Tunggu(() => grid.Rows.Cast<DataGridViewRow>().Count(r => (string)r.Cells[1].Value == "Seragam Batik") == 1);
            Ui.Run(() =>
            {
                var baris = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == "Modul Bahasa");
                grid.CurrentCell = baris.Cells[1];
                Ui.Call(form, "editToolStripMenuItem_Click", form, EventArgs.Empty);
                Ui.Get<CurrencyTextBox>(form, "hargaJualDec").DecimalValue = 40000;
                Ui.Get<Button>(form, "simpanBtn").PerformClick();
            });
            Tunggu(() => grid.Rows.Cast<DataGridViewRow>().Any(r => (string)r.Cells[1].Value == "Modul Bahasa" && Convert.ToDecimal(r.Cells[2].Value) == 40000));
            // Cari Barang lists the goods whose name holds the typed text.
            Ui.Run(() => Ui.Get<TextBoxExt>(form, "textBoxExt1").Text = "Batik");
            Tunggu(() => grid.Rows.Count > 0 && grid.Rows.Cast<DataGridViewRow>().All(r => ((string)r.Cells[1].Value).Contains("Batik")));
            Ui.Tutup(form);
            // Two inserts and one edit each give the same message. Any other or extra message
            // breaks this exact sequence.
            Assert.Equal(new[] { "Data Barang Tersimpan", "Data Barang Tersimpan", "Data Barang Tersimpan" }, Ui.Messages);
            Assert.Equal(1, Db.Scalar<int>("SELECT COUNT(*) FROM tb_barang WHERE item_barang='Modul Bahasa' AND harga_jual=40000 AND jenis='MODUL'"));
            Assert.Equal(1, Db.Scalar<int>("SELECT COUNT(*) FROM tb_barang WHERE item_barang='Seragam Batik' AND harga_jual=120000 AND jenis='SERAGAM'"));
        }

        [Fact]
        public void PenjualanBarang_modul_dan_seragam_jurnal_dan_nota()
        {
            Db.TahunAktif(2049);
            Db.Kelas(VarGlobal.TahunAjaran, "9J", 9, "Pembeli Satu");
            var barang = new ClassBarang();
            barang.Insert(new tb_barang { item_barang = "Modul IPA", harga_jual = 50000, jenis = "MODUL" });
            barang.Insert(new tb_barang { item_barang = "Seragam Olahraga", harga_jual = 75000, jenis = "SERAGAM" });
            // Counted before the sale so that the check at the end reads only the lines printed by
            // this sale.
            int cetakSebelum = PembayaranTests.Cetakan().Length;
            Ui.Reset();
            Ui.Answer(); Ui.Answer(DialogResult.Yes); Ui.Answer();
            var form = Ui.Run(() => Ui.Buka("mnPenjualan_Click"));
            Tunggu(() => Ui.Get<AutoComplete>(form, "aSiswa").DataSource != null && Ui.Get<AutoComplete>(form, "aBarang").DataSource != null);
            var total = new System.Collections.Generic.List<decimal>();
            Ui.Run(() =>
            {
                KasTests.PilihAuto(Ui.Get<TextBox>(form, "NamaYangBeli"), "Pembeli Satu");
                // Hapus on the empty grid removes nothing.
                Ui.Call(form, "hapusToolStripMenuItem_Click", form, EventArgs.Empty);
                var harga = Ui.Get<IntegerTextBox>(form, "hargaJualInt");
                // A zero price is refused with the form's own message.
                Ui.Key(harga, Keys.Enter);
                foreach (var (nama, qty) in new[] { ("Modul IPA", 2), ("Seragam Olahraga", 1) })
                {
                    KasTests.PilihAuto(Ui.Get<TextBox>(form, "cariBarangTxt"), nama);
                    Ui.Get<IntegerTextBox>(form, "QtyInt").IntegerValue = qty;
                    Ui.Key(harga, Keys.Enter);
                }
                // The quantity of the modules is changed in the grid, 2 to 3.
                Ui.Ketik(Ui.Get<DataGridView>(form, "dgJual"), 2, 0, "3");
                // Read before sfButton1, so it holds the edited total: 3 × 50000 + 1 × 75000 =
                // 225000. The read after the click expects 0.
                total.Add(Ui.Get<CurrencyTextBox>(form, "totalDec").DecimalValue);
                Ui.Get<Button>(form, "sfButton1").PerformClick();
                total.Add(Ui.Get<CurrencyTextBox>(form, "totalDec").DecimalValue);
            });
            Ui.Tutup(form);
            // The refused Enter with a zero price comes before any other message.
            Assert.Equal("Harga dan Qty Tidak Boleh 0", Ui.Messages[0]);
            Assert.Equal(new[] { 225000m, 0m }, total);
            Assert.Empty(Ui.Unexpected);
            long noJual = Db.Scalar<long>("SELECT MAX(no_penjualan) FROM penjualan");
            Assert.Equal(225000m, Db.Scalar<decimal>("SELECT total FROM penjualan WHERE no_penjualan=@noJual", new { noJual }));
            Assert.Equal(Db.NoSiswa("Pembeli Satu"), Db.Scalar<int>("SELECT no_siswa FROM penjualan WHERE no_penjualan=@noJual", new { noJual }));
            Assert.Equal(2, Db.Scalar<int>("SELECT COUNT(*) FROM penjualan_dtl WHERE no_penjualan=@noJual", new { noJual }));
            // id_trans is compared as text, so the sale number is passed as a string.
            var jurnal = Db.Query<tb_jurnal>("SELECT * FROM tb_jurnal WHERE id_trans=@id ORDER BY no_akun", new { id = noJual.ToString() });
            // ORDER BY no_akun lines the arrays up. Debit 1003 and credit 4008 are both 150000 for
            // the modules, and debit 1006 and credit 4011 are both 75000 for the uniform, giving
            // one balanced pair per goods line.
            Assert.Equal(new long[] { 1003, 1006, 4008, 4011 }, jurnal.Select(j => j.no_akun));
            Assert.Equal(new[] { 150000m, 75000m, 0m, 0m }, jurnal.Select(j => j.debet));
            Assert.Equal(new[] { 0m, 0m, 150000m, 75000m }, jurnal.Select(j => j.kredit));
            var cetak = PembayaranTests.Cetakan().Skip(cetakSebelum).ToList();
            Assert.Contains("Nama    :Pembeli Satu", cetak);
            // The receipt carries the edited quantity 3 and its amount 150000, not the first
            // quantity 2.
            Assert.Contains("Modul IPA 3 150000", cetak);
            Assert.Contains("Total :          225,000", cetak);
        }
    }
}
