/*
 * Tests taking school fees. SiswaBertarif builds a student with tariffs, Bayar stores a payment
 * without the UI, and the tests drive PembayaranForm with its search and pay dialogs through
 * Ui.OnDialog handlers registered in the order the dialogs appear. Results are checked in
 * tb_siswa_bayar, the tariff rows, the journal sums and the nota details. For printed receipts the
 * tests check the lines added to POS-58.txt in the configured printer folder. Cetakan is counted
 * before and skipped after, so lines from earlier runs are left out.
 */
using PembayaranSekolah.Class;
using PembayaranSekolah.Forms.Kelas;
using PembayaranSekolah.Forms.Keuangan;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PembayaranSekolah.Tests
{
    public class PembayaranTests
    {
        /// <summary>
        /// A student of the active year with twelve months of SPP (150000 each) and a one-off book
        /// fee (200000), made through KasSekolah.TarifInsertIndividu; returns the student's no.
        /// </summary>
        public static int SiswaBertarif(int tahun, string nama)
        {
            string tahunAjaran = Db.TahunAktif(tahun);
            // The class name is "K" plus the last two characters of the name. For "Bayar Satu",
            // Substring(8) is "tu", giving "Ktu".
            string idKelas = Db.Kelas(tahunAjaran, "K" + nama.Substring(nama.Length - 2), 7, nama);
            int spp = TarifTests.Item("SPP " + nama, "Bulanan");
            int buku = TarifTests.Item("Buku " + nama, "Tahunan");
            int no = Db.NoSiswa(nama);
            // AddMonths(m) for m from 0 to 11 gives one SPP row per month, from July of the start
            // year through June of the next year.
            var rows = Enumerable.Range(0, 12).Select(m => new tb_tarif_pertahun { no_siswa = no, tahun_ajaran = tahunAjaran, id_biaya = spp, tgl_tarif = new DateTime(tahun, 7, 1).AddMonths(m), jumlah = 150000, id_kelas = idKelas }).ToList();
            // The book fee is a single row dated in the first month.
            rows.Add(new tb_tarif_pertahun { no_siswa = no, tahun_ajaran = tahunAjaran, id_biaya = buku, tgl_tarif = new DateTime(tahun, 7, 1), jumlah = 200000, id_kelas = idKelas });
            new KasSekolah().TarifInsertIndividu(rows);
            return no;
        }

        public static void CariSiswa(string nama)
        {
            Ui.OnDialog<cariSiswaForm>(f =>
            {
                Ui.Get<TextBox>(f, "cariTxt").Text = nama;
                var grid = Ui.Get<DataGridView>(f, "dgSiswa");
                // Takes the first matching row. Enter in the grid chooses it and closes the
                // search.
                grid.CurrentCell = grid[1, 0];
                Ui.Key(grid, Keys.Enter);
            });
        }

        public static string[] Cetakan()
        {
            string file = Path.Combine(ConfigurationManager.AppSettings["PrinterFolder"], "POS-58.txt");
            // A missing file gives an empty array, so the count before the first print is 0.
            return File.Exists(file) ? File.ReadAllLines(file) : new string[0];
        }

        /// <summary>Picks Juli and Agustus of SPP and the book fee with double-clicks, as a user does.</summary>
        private static void PilihJuliAgustusDanBuku(Form form)
        {
            var bulanan = Ui.Get<DataGridView>(form, "dgBulanan");
            // Columns 3 and 5 are Juli and Agustus. The grid holds a month in every second column
            // from 3, as the 3 + 2m read in the first test shows.
            foreach (int kolom in new[] { 3, 5 })
            {
                bulanan.CurrentCell = bulanan[kolom, 0];
                Ui.Call(form, "dgBulanan_DoubleClick", bulanan, EventArgs.Empty);
            }
            var nonBulanan = Ui.Get<DataGridView>(form, "dgNonBulanan");
            nonBulanan.CurrentCell = nonBulanan[1, 0];
            Ui.Call(form, "dgNonBulanan_CellDoubleClick", nonBulanan, new DataGridViewCellEventArgs(1, 0));
        }

        [Fact]
        public void TerimaPembayaran_dua_bulan_dan_satu_item_lalu_nota()
        {
            int no = SiswaBertarif(2045, "Bayar Satu");
            string nota = null;
            Ui.Reset();
            Ui.Answer();
            CariSiswa("Bayar Satu");
            // The pay dialog's sfButton1 leads on to reportNota, whose handler below captures the
            // receipt text.
            Ui.OnDialog<bayarSekolahForm>(f => Ui.Get<Button>(f, "sfButton1").PerformClick());
            Ui.OnDialog<reportNota>(f => { nota = Ui.Get<TextBox>(f, "notaTxt").Text; f.Close(); });
            int bulanTerbuka = 0;
            Ui.Run(() =>
            {
                var form = new PembayaranForm();
                form.Show();
                Ui.Get<Button>(form, "cariBtn").PerformClick();
                var bulanan = Ui.Get<DataGridView>(form, "dgBulanan");
                Assert.Equal(1, bulanan.Rows.Count);
                PilihJuliAgustusDanBuku(form);
                // 150000 × 2 + 200000 = 500000.
                Assert.Equal(500000m, Ui.Get<CurrencyTextBox>(form, "totalBayar").DecimalValue);
                Ui.Get<Button>(form, "sfSimpan").PerformClick();
                // After the save the form reloads, so only the ten unpaid months keep an amount
                // above 0.
                bulanTerbuka = Enumerable.Range(0, 12).Count(m => Convert.ToDecimal(bulanan[3 + 2 * m, 0].Value) > 0);
                form.Close();
            });
            Assert.Empty(Ui.Unexpected);
            Assert.Equal(10, bulanTerbuka);
            string noBayar = Db.Scalar<string>("SELECT no_bayar FROM tb_siswa_bayar WHERE no_siswa=@no", new { no });
            Assert.Equal(500000m, Db.Scalar<decimal>("SELECT total_bayar FROM tb_siswa_bayar WHERE no_bayar=@noBayar", new { noBayar }));
            // Three tariff rows are fully paid: Juli, Agustus and the book fee.
            Assert.Equal(3, Db.Scalar<int>("SELECT COUNT(*) FROM tb_tarif_pertahun WHERE no_induk=@no AND sisa=0 AND sudah_dibayar=jumlah", new { no }));
            Assert.Equal(500000m, Db.Scalar<decimal>("SELECT SUM(debet) FROM tb_jurnal WHERE id_trans=@noBayar", new { noBayar }));
            Assert.Equal(500000m, Db.Scalar<decimal>("SELECT SUM(kredit) FROM tb_jurnal WHERE id_trans=@noBayar", new { noBayar }));
            var notaDtl = Db.Query<tb_bayar_nota_dtl>("SELECT * FROM tb_bayar_nota_dtl WHERE no_bayar=@noBayar ORDER BY jumlah", new { noBayar });
            // Ordered by jumlah: the book fee of 200000 comes before the combined Juli and Agustus
            // line of 300000.
            Assert.Equal(new[] { "Non Bulanan", "Juli,Agustus" }, notaDtl.Select(d => d.bulan_nota));
            Assert.Equal(new[] { 200000m, 300000m }, notaDtl.Select(d => d.jumlah));
            Assert.Contains("Bayar Satu", nota);
            Assert.Contains("Terbilang : lima ratus ribu rupiah", nota);
        }

        [Fact]
        public void TerimaPembayaran_cetak_kecil_mencetak_nota_dan_batal_tidak_menyimpan()
        {
            int no = SiswaBertarif(2046, "Bayar Dua");
            int cetakSebelum = Cetakan().Length;
            Ui.Reset();
            Ui.Answer();
            // A search closed without a choice changes nothing.
            Ui.OnDialog<cariSiswaForm>(f => f.Close());
            CariSiswa("Bayar Dua");
            // The first pay dialog is cancelled, so the first loop pass stores nothing.
            Ui.OnDialog<bayarSekolahForm>(f => Ui.Get<Button>(f, "batalBtn").PerformClick());
            CariSiswa("Bayar Dua");
            // The second pay dialog takes sfButton2, which stores the payment and prints the small
            // receipt.
            Ui.OnDialog<bayarSekolahForm>(f => Ui.Get<Button>(f, "sfButton2").PerformClick());
            Ui.Run(() =>
            {
                var form = new PembayaranForm();
                form.Show();
                Ui.Get<Button>(form, "cariBtn").PerformClick();
                Assert.Equal(0, Ui.Get<DataGridView>(form, "dgBulanan").Rows.Count);
                Assert.Equal("", Ui.Get<TextBox>(form, "noIndukText").Text);
                // A double-click on the header of the empty one-off grid adds nothing.
                Ui.Call(form, "dgNonBulanan_CellDoubleClick", form, new DataGridViewCellEventArgs(1, -1));
                foreach (int kali in new[] { 1, 2 })
                {
                    Ui.Get<Button>(form, "cariBtn").PerformClick();
                    var bulanan = Ui.Get<DataGridView>(form, "dgBulanan");
                    bulanan.CurrentCell = bulanan[3, 0];
                    Ui.Call(form, "dgBulanan_DoubleClick", bulanan, EventArgs.Empty);
                    Ui.Get<Button>(form, "sfSimpan").PerformClick();
                    // Right after the cancelled dialog, no payment row may exist yet.
                    if (kali == 1) Assert.Equal(0, Db.Scalar<int>("SELECT COUNT(*) FROM tb_siswa_bayar WHERE no_siswa=@no", new { no }));
                }
                // With no payment row picked, Simpan [F5] opens no pay dialog and stores nothing.
                Ui.Get<Button>(form, "sfSimpan").PerformClick();
                form.Close();
            });
            Assert.Empty(Ui.Unexpected);
            // Only the second pass stored a payment.
            Assert.Equal(1, Db.Scalar<int>("SELECT COUNT(*) FROM tb_siswa_bayar WHERE no_siswa=@no", new { no }));
            var cetak = Cetakan().Skip(cetakSebelum).ToList();
            Assert.Contains("Nama    :Bayar Dua", cetak);
            // The receipt spells out 150000, since only Juli was paid.
            Assert.Contains("seratus lima puluh ribu rupiah", cetak);
        }

        [Fact]
        public void TerimaPembayaran_ubah_jumlah_dan_batal_bayar_diikuti_nota_dan_total()
        {
            int no = SiswaBertarif(2057, "Bayar Tiga");
            Ui.Reset();
            Ui.Answer();
            var total = new List<decimal>();
            List<string> nota = null;
            bool labelTerbaca = false;
            Ui.OnDialog<PembayaranForm>(form =>
            {
                var label = Ui.Get<AutoLabel>(form, "autoLabel1");
                // The label must be at least as tall as its text measures in its font, so the text
                // is not cut off.
                labelTerbaca = label.Height >= TextRenderer.MeasureText(label.Text, label.Font).Height;
                Ui.Get<Button>(form, "cariBtn").PerformClick();
                PilihJuliAgustusDanBuku(form);
                // Agustus is paid in part, then the book fee is taken off again.
                var bayar = Ui.Get<DataGridView>(form, "dgBayar");
                // An amount with a fraction is shown in whole rupiah.
                Ui.Ketik(bayar, 3, 1, "50000.4");
                Assert.Equal("50,000", bayar[3, 1].FormattedValue);
                // Agustus is set to 50000 of its 150000.
                Ui.Ketik(bayar, 3, 1, "50000");
                // The totals are 150000 + 50000 + 200000 = 400000, then 200000 once the book fee
                // is removed, then 0 after the save.
                total.Add(Ui.Get<CurrencyTextBox>(form, "totalBayar").DecimalValue);
                bayar.CurrentCell = bayar[1, 2];
                Ui.Get<Button>(form, "delBayar").PerformClick();
                total.Add(Ui.Get<CurrencyTextBox>(form, "totalBayar").DecimalValue);
                // The Delete key on a selected payment row leaves the rows and the total as they are.
                bayar.Rows[0].Selected = true;
                Ui.Key(bayar, Keys.Delete);
                nota = Ui.Get<DataGridView>(form, "dgBayarNota").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + " " + r.Cells[2].Value).ToList();
                Ui.Get<Button>(form, "sfSimpan").PerformClick();
                total.Add(Ui.Get<CurrencyTextBox>(form, "totalBayar").DecimalValue);
                form.Close();
            });
            CariSiswa("Bayar Tiga");
            Ui.OnDialog<bayarSekolahForm>(f => Ui.Get<Button>(f, "sfButton2").PerformClick());
            Ui.Run(() => Ui.Buka("mnPembayaran_Click"));
            Assert.Empty(Ui.Unexpected);
            Assert.True(labelTerbaca);
            Assert.Equal(new[] { 400000m, 200000m, 0m }, total);
            // The nota groups Juli and Agustus into one line: 150000 + 50000 = 200000.
            Assert.Equal(new[] { "Juli,Agustus 200000" }, nota);
            string noBayar = Db.Scalar<string>("SELECT no_bayar FROM tb_siswa_bayar WHERE no_siswa=@no", new { no });
            Assert.Equal(200000m, Db.Scalar<decimal>("SELECT total_bayar FROM tb_siswa_bayar WHERE no_bayar=@noBayar", new { noBayar }));
            Assert.Equal(200000m, Db.Scalar<decimal>("SELECT jumlah FROM tb_bayar_nota_dtl WHERE no_bayar=@noBayar", new { noBayar }));
            Assert.Equal(200000m, Db.Scalar<decimal>("SELECT SUM(debet) FROM tb_jurnal WHERE id_trans=@noBayar", new { noBayar }));
        }

        [Fact]
        public void HistoryPembayaran_menampilkan_yang_sudah_dibayar()
        {
            int no = SiswaBertarif(2047, "Riwayat Satu");
            Bayar(no, "Riwayat Satu");
            Ui.Reset();
            CariSiswa("Riwayat Satu");
            var form = Ui.Run(() => Ui.Buka("mnCekBayar_Click"));
            var rows = Ui.Run(() =>
            {
                Ui.Get<Button>(form, "cariBtn").PerformClick();
                return Ui.Get<DataGridView>(form, "dgHistory").Rows.Cast<DataGridViewRow>()
                    .Select(r => ((string)r.Cells["items"].Value, Convert.ToDecimal(r.Cells["sudah_bayar"].Value))).ToList();
            });
            string header = Ui.Run(() => Ui.Get<Label>(form, "namaLbl").Text);
            Ui.Tutup(form);
            // There are 13 rows, 12 SPP months and the book fee, and only Juli's 150000 is paid.
            Assert.Equal(13, rows.Count);
            Assert.Equal(150000m, rows.Sum(r => r.Item2));
            // Each row names its fee item; the header names the student.
            Assert.Equal(12, rows.Count(r => r.Item1 == "SPP Riwayat Satu"));
            Assert.Equal(1, rows.Count(r => r.Item1 == "Buku Riwayat Satu"));
            Assert.EndsWith("Riwayat Satu", header);
        }

        [Fact]
        public void CetakUlangNota_mencetak_pembayaran_yang_dipilih()
        {
            int no = SiswaBertarif(2048, "Ulang Satu");
            string noBayar = Bayar(no, "Ulang Satu");
            int cetakSebelum = Cetakan().Length;
            Ui.Reset();
            Ui.Run(() =>
            {
                var form = new HistoryBayarSekolah();
                form.Show();
                var master = Ui.Get<DataGridView>(form, "dgvMaster");
                // Finds the master row by no_bayar among all stored payments, because other tests
                // add rows to the same table.
                int baris = master.Rows.Cast<DataGridViewRow>().Single(r => ((tb_siswa_bayar)r.DataBoundItem).no_bayar == noBayar).Index;
                master.CurrentCell = master[master.Columns["no_bayar"].Index, baris];
                // The selected payment has one detail row, Juli SPP.
                Assert.Equal(1, Ui.Get<DataGridView>(form, "dgvDetail").Rows.Count);
                Ui.Get<Button>(form, "button1").PerformClick();
                form.Close();
            });
            var cetak = Cetakan().Skip(cetakSebelum).ToList();
            Assert.Contains("Nama    :Ulang Satu", cetak);
            // The reprinted line starts with the item name and ends with its amount.
            Assert.Contains(cetak, l => l.StartsWith("SPP Ulang Satu") && l.EndsWith("150,000"));
            Assert.Contains("seratus lima puluh ribu rupiah", cetak);
        }

        /// <summary>Pays Juli SPP of the student through KasSekolah.simpanBayar; returns no_bayar.</summary>
        public static string Bayar(int no, string nama)
        {
            // Takes the first tariff row that Pembayaran returns. Callers rely on it being Juli
            // SPP, and its sisa of 150000 becomes both the total and the detail amount.
            var tarif = new KasSekolah().Pembayaran(no, VarGlobal.TahunAjaran).First();
            var bayar = new tb_siswa_bayar
            {
                no_induk = nama, no_siswa = no, tgl_bayar = DateTime.Now, tahun_ajaran = VarGlobal.TahunAjaran, total_bayar = tarif.sisa,
                details = new List<tb_siswa_bayar_detail> { new tb_siswa_bayar_detail { id_tarif = tarif.id_tarif, items = tarif.items, bulan = "Juli", jumlah = tarif.sisa } }
            };
            var nota = new tb_bayar__nota
            {
                no_induk = nama, no_siswa = no, siswa = nama, tgl_bayar = DateTime.Today, tahun_ajaran = VarGlobal.TahunAjaran,
                details = new List<tb_bayar_nota_dtl> { new tb_bayar_nota_dtl { item_bayar = tarif.items, bulan_nota = "Juli", jumlah = tarif.sisa } }
            };
            // Stores the payment and its nota together, and returns the no_bayar the tests use to
            // find the journal and the nota rows.
            return new KasSekolah().simpanBayar(bayar, nota);
        }
    }
}
