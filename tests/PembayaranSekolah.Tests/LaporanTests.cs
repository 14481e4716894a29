/*
 * Checks the report screens against one shared fixture: a 2026 student with twelve SPP months of
 * 150000 and a book fee of 200000, one Juli SPP payment of 150000, and a 20000 spending from the
 * same cash account, all dated today. Lazy builds the fixture on first use by any test. Tampil
 * forces it, sets the active year to 2026 / 2027, shows the form, runs the test's filter action
 * and returns the grid rows. Expected figures follow from the fixture: 12 × 150000 + 200000 −
 * 150000 = 1850000 still owed.
 */
using PembayaranSekolah.Class;
using PembayaranSekolah.Report;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

namespace PembayaranSekolah.Tests
{
    public class LaporanTests
    {
        private const string Nama = "Laporan Satu";
        /// <summary>
        /// Lazy built from a delegate uses ExecutionAndPublication, so the fixture is built once
        /// even when several tests reach it together.
        /// </summary>
        private static readonly Lazy<(int no, int kas)> Data = new Lazy<(int, int)>(() =>
        {
            // Rekap lists only the years that start no later than this one, hence 2026.
            // A payment of Juli SPP (150000) and a spending of 20000 from the same cash account, today.
            int no = PembayaranTests.SiswaBertarif(2026, Nama);
            PembayaranTests.Bayar(no, Nama);
            // The payment went to this cash account, so the spending below uses the same account
            // and the in/out report nets both.
            int kas = Db.Scalar<int>("SELECT no_akun FROM tb_akun WHERE akun=@a", new { a = "Kas SPP " + Nama });
            var jurnal = new JurnalClass();
            using (var conn = new MySqlConnection(Db.Constring))
            {
                // Both legs share the journal number taken for today on this connection. The debit
                // goes to the spending account kas + 4000 and the credit to kas, which keeps the
                // day balanced.
                string noJurnal = jurnal.NoJurnal(conn, DateTime.Today);
                jurnal.JurnalInsert(new List<tb_jurnal>
                {
                    new tb_jurnal { no_jurnal = noJurnal, id_trans = noJurnal, tanggal = DateTime.Today, no_akun = kas + 4000, keterangan = "Beli kapur", debet = 20000, tahun_ajaran = VarGlobal.TahunAjaran },
                    new tb_jurnal { no_jurnal = noJurnal, id_trans = noJurnal, tanggal = DateTime.Today, no_akun = kas, keterangan = "Beli kapur", kredit = 20000, tahun_ajaran = VarGlobal.TahunAjaran }
                }, conn);
            }
            return (no, kas);
        });

        /// <summary>Shows the report, lets the test set its filters, and returns the grid's rows.</summary>
        private static List<DataGridViewRow> Tampil(Form form, string grid, Action<Form> filter)
        {
            // Built before the form loads, so the form's first query already sees the fixture.
            var unused = Data.Value;
            // Other tests' TahunAktif calls change VarGlobal.TahunAjaran, so the fixture year is
            // set again before every show.
            VarGlobal.TahunAjaran = "2026 / 2027";
            Ui.Reset();
            return Ui.Run(() =>
            {
                form.Show();
                filter(form);
                var rows = Ui.Get<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().ToList();
                return rows;
            });
        }

        private static void Tutup(Form form) => Ui.Run(() => form.Close());

        private static decimal Nilai(DataGridViewRow row, string kolom) => Convert.ToDecimal(row.Cells[kolom].Value);

        [Fact]
        public void RekapTerimaUang_per_item_pada_rentang_tanggal()
        {
            var form = Ui.Run(() => new PendapatanForm());
            var rows = Tampil(form, "dgPendapatan", f => Ui.Get<Button>(f, "tampilBtn").PerformClick());
            Assert.Equal(150000m, Nilai(rows.Single(r => (string)r.Cells["items"].Value == "SPP " + Nama), "jumlah"));
            // The book fee was not paid, so its receipt row exists with 0.
            Assert.Equal(0m, Nilai(rows.Single(r => (string)r.Cells["items"].Value == "Buku " + Nama), "jumlah"));
            Assert.Equal("Total : " + rows.Sum(r => Nilai(r, "jumlah")).ToString("N0"), Ui.Run(() => Ui.Get<Label>(form, "totalLbl").Text));
            // A start date of tomorrow leaves out today's payment, so SPP drops to 0.
            Ui.Run(() => Ui.Get<DateTimePicker>(form, "dariDtp").Value = DateTime.Today.AddDays(1));
            rows = Tampil(form, "dgPendapatan", f => Ui.Get<Button>(f, "tampilBtn").PerformClick());
            Assert.Equal(0m, Nilai(rows.Single(r => (string)r.Cells["items"].Value == "SPP " + Nama), "jumlah"));
            Tutup(form);
        }

        [Fact]
        public void RekapPiutang_sisa_siswa_pada_tahun_ajaran()
        {
            var form = Ui.Run(() => new GlobalKekuranganForm());
            var rows = Tampil(form, "dgKekurangan", f => { });
            Assert.Equal(Nama, rows.Single().Cells["nama_siswa"].Value);
            // 12 × 150000 + 200000 − 150000 = 1850000.
            Assert.Equal(12 * 150000m + 200000m - 150000m, Nilai(rows.Single(), "kekurangan"));
            Assert.Equal("Total : 1,850,000", Ui.Run(() => Ui.Get<Label>(form, "totalLbl").Text));
            Tutup(form);
        }

        [Fact]
        public void RekapPerTahunAjaran_per_kelas_dan_item()
        {
            var form = Ui.Run(() => new Rekap());
            var rows = Tampil(form, "dgRekap", f => Ui.Get<ComboBox>(f, "tahunAjaranCombo").SelectedValue = "2026 / 2027");
            var spp = rows.Single(r => (string)r.Cells["item"].Value == "SPP " + Nama);
            // SPP is 1800000 billed, 150000 paid and 1650000 left.
            Assert.Equal(new[] { 1800000m, 150000m, 1650000m }, new[] { Nilai(spp, "jumlah"), Nilai(spp, "sudah_dibayar"), Nilai(spp, "sisa") });
            Assert.Equal(200000m, Nilai(rows.Single(r => (string)r.Cells["item"].Value == "Buku " + Nama), "sisa"));
            Tutup(form);
        }

        [Fact]
        public void RekapMasukKeluar_per_akun_kas()
        {
            var form = Ui.Run(() => new RekapMK());
            var rows = Tampil(form, "dgRekap", f => Ui.Get<Button>(f, "tampilBtn").PerformClick());
            var kas = rows.Single(r => Convert.ToInt32(r.Cells["no_akun"].Value) == Data.Value.kas);
            // The cash account shows 150000 in, 20000 out and 130000 left.
            Assert.Equal(new[] { 150000m, 20000m, 130000m }, new[] { Nilai(kas, "masuk"), Nilai(kas, "keluar"), Nilai(kas, "sisa") });
            Tutup(form);
        }

        [Fact]
        public void RekapKelas_sisa_per_bulan_tiap_siswa()
        {
            var form = Ui.Run(() => new RekapKalendar());
            var rows = Tampil(form, "dgKalendar", f => { });
            var baris = rows.Single();
            Assert.Equal(Nama, baris.Cells[1].Value);
            // Cells 2 to 13 hold the twelve months in tariff order from Juli. Juli is paid, so it
            // shows 0, and the other eleven months show 150000 each.
            Assert.Equal(new[] { 0m }.Concat(Enumerable.Repeat(150000m, 11)), Enumerable.Range(2, 12).Select(c => Convert.ToDecimal(baris.Cells[c].Value)));
            // A year without classes leaves no class chosen, and no rows of the other year.
            Assert.Empty(Tampil(form, "dgKalendar", f => Ui.Get<ComboBox>(f, "tahunAjaranCombo").SelectedItem = "2027 / 2028"));
            Tutup(form);
        }

        [Fact]
        public void KeuanganHarian_jurnal_hari_ini_dengan_nama_akun()
        {
            var form = Ui.Run(() => new LaporanUang());
            var rows = Tampil(form, "dgJurnal", f => { });
            var kas = rows.Where(r => Convert.ToInt64(r.Cells["no_akun"].Value) == Data.Value.kas).ToList();
            // There are two rows on the cash account: the payment debit and then the spending
            // credit.
            Assert.Equal(new[] { 150000m, 0m }, kas.Select(r => Nilai(r, "debet")));
            Assert.Equal(new[] { 0m, 20000m }, kas.Select(r => Nilai(r, "kredit")));
            Assert.All(kas, r => Assert.Equal("Kas SPP " + Nama, r.Cells["akun"].Value));
            // Every posting is a balanced pair, so the day's debit and credit totals match.
            Assert.Equal(rows.Sum(r => Nilai(r, "debet")), rows.Sum(r => Nilai(r, "kredit")));
            Tutup(form);
        }
    }
}
