/*
 * Drives the cash screens end to end: setting up cash accounts and fee items, spending from a cash
 * account, and receiving BOS funds. Each test activates its own year, so journal rows can be
 * filtered by tahun_ajaran apart from other tests. The assertions check that every posting is a
 * balanced pair of journal rows. The spending leg lands on the cash account number plus 4000.
 * Dialog handlers for penerimaanKas are registered before the menu form opens, in the order the
 * form shows the dialogs.
 */
using PembayaranSekolah.Bos;
using PembayaranSekolah.Class;
using PembayaranSekolah.Forms.Keuangan;
using Syncfusion.Windows.Forms.Tools;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PembayaranSekolah.Tests
{
    public class KasTests
    {
        /// <summary>Types into an AutoComplete's text box and picks the first suggestion.</summary>
        public static void PilihAuto(TextBox textBox, string ketik)
        {
            textBox.Text = ketik;
            Ui.Key(textBox, Keys.Down);
            Ui.Key(textBox, Keys.Enter);
        }

        public static int AkunKas(string nama)
        {
            // Passes no_akun 0 and reads the number back by name, so the number is the one
            // AkunInsert stores, not one the caller picks.
            new KasSekolah().AkunInsert(new tb_akun { no_akun = 0, akun = nama, keterangan = "", debet_kredit = "D" });
            return Db.Scalar<int>("SELECT no_akun FROM tb_akun WHERE akun=@nama", new { nama });
        }

        [Fact]
        public void PengaturanKas_tambah_kas_dan_item_lalu_ubah_item()
        {
            Db.TahunAktif(2040);
            Ui.Reset();
            Ui.Answer();
            // Handles the first item dialog, opened by tambahItemBtn. It stores the item "Uang
            // Gedung" on the account typed in below, with the payment schedule Tahunan and the
            // mandatory flag unchecked.
            Ui.OnDialog<penerimaanKas>(f =>
            {
                Ui.Get<TextBoxExt>(f, "KasSekolahTxt").Text = "Uang Gedung";
                PilihAuto(Ui.Get<TextBoxExt>(f, "akunKasTxt"), "Kas Tata Usaha");
                Ui.Get<ComboBox>(f, "waktuBayarCombo").SelectedItem = "Tahunan";
                Ui.Get<CheckBoxAdv>(f, "chkWajib").Checked = false;
                Ui.Get<Button>(f, "simpanBtn").PerformClick();
                f.Close();
            });
            Ui.Answer(DialogResult.No);
            bool wajibSaatUbah = true;
            // Handles the dialog opened by ubahItemBtn. It records whether chkWajib reloads as
            // unchecked, then renames the item.
            Ui.OnDialog<penerimaanKas>(f =>
            {
                Assert.Equal("Uang Gedung", Ui.Get<TextBoxExt>(f, "KasSekolahTxt").Text);
                wajibSaatUbah = Ui.Get<CheckBoxAdv>(f, "chkWajib").Checked;
                Ui.Get<TextBoxExt>(f, "KasSekolahTxt").Text = "Uang Pangkal";
                Ui.Get<Button>(f, "simpanBtn").PerformClick();
            });
            Ui.Answer();
            int noKas = 0;
            var form = Ui.Run(() => Ui.Buka("mnKasSekolah_Click"));
            Ui.Run(() =>
            {
                Ui.Get<TextBox>(form, "namaAkunTxt").Text = "Kas Tata Usaha";
                Ui.Get<Button>(form, "tambahAkunBtn").PerformClick();
                // Read right after tambahAkunBtn and before the item exists. The check further
                // down requires the number to fall between 1000 and 1999.
                noKas = Db.Scalar<int>("SELECT no_akun FROM tb_akun WHERE akun='Kas Tata Usaha'");
                Ui.Get<Button>(form, "tambahItemBtn").PerformClick();
                var settings = Ui.Get<DataGridView>(form, "dgSetting");
                // Selects the last settings row, the item just added, so ubahItemBtn edits that
                // item.
                settings.CurrentCell = settings[0, settings.Rows.Count - 1];
                Ui.Get<Button>(form, "ubahItemBtn").PerformClick();
            });
            Ui.Tutup(form);
            Assert.Equal("Tambah Data Akun Kas Tersimpan", Ui.Messages[0]);
            Assert.InRange(noKas, 1000, 1999);
            var setting = new KasSekolah().GetSettings("").Single(s => s.akun_kas == noKas);
            Assert.Equal("Uang Pangkal", setting.items);
            Assert.Equal("Tahunan", setting.waktu_bayar);
            Assert.False(wajibSaatUbah);
            Assert.Equal("N", setting.wajib);
            // The income account linked through akun_pendapatan follows the rename from "Uang
            // Gedung" to "Uang Pangkal".
            Assert.Equal("Uang Pangkal", Db.Scalar<string>("SELECT akun FROM tb_akun WHERE no_akun=@a", new { a = setting.akun_pendapatan }));
            Assert.Empty(Ui.Unexpected);
        }

        [Fact]
        public void PengeluaranKas_jurnal_seimbang_tanpa_akun_kas_tambahan()
        {
            string tahun = Db.TahunAktif(2041);
            int noKas = AkunKas("Kas Kegiatan");
            // Counts the cash accounts (1000–1999) before the form runs. A later assertion proves
            // that spending created no extra cash account.
            int jumlahKas = Db.Scalar<int>("SELECT COUNT(*) FROM tb_akun WHERE no_akun BETWEEN 1000 AND 1999");
            Ui.Reset();
            Ui.Answer();
            decimal totalKeluar = 0, sisa = 0;
            int baris = 0;
            Ui.Run(() =>
            {
                var form = new PengeluaranForm();
                form.Show();
                Ui.Get<CurrencyTextBox>(form, "keluarDec").DecimalValue = 50000;
                Ui.Get<TextBoxExt>(form, "keteranganText").Text = "Beli spidol";
                // Saved before a cash account is picked: nothing is posted.
                Ui.Get<Button>(form, "simpanBtn").PerformClick();
                // The second save happens only after a cash account is picked, and it posts the
                // journal.
                PilihAuto(Ui.Get<TextBoxExt>(form, "namaKas"), "Kas Kegiatan");
                Ui.Get<Button>(form, "simpanBtn").PerformClick();
                totalKeluar = Ui.Get<CurrencyTextBox>(form, "TotalPengeluaran").DecimalValue;
                sisa = Ui.Get<CurrencyTextBox>(form, "sisaDec").DecimalValue;
                baris = Ui.Get<DataGridView>(form, "dgTab").Rows.Count;
                form.Close();
            });
            // Account 0 and account 4000 must have no journal rows. These are the numbers an
            // unpicked cash account (0) and its spending account (0 + 4000) would give.
            Assert.Equal(0, Db.Scalar<int>("SELECT COUNT(*) FROM tb_jurnal WHERE no_akun IN (0, 4000)"));
            Assert.Equal(jumlahKas, Db.Scalar<int>("SELECT COUNT(*) FROM tb_akun WHERE no_akun BETWEEN 1000 AND 1999"));
            // The spending account is the cash account plus 4000. For example, cash 1005 gives
            // 5005, named "Pengeluaran Kas Kegiatan".
            Assert.Equal("Pengeluaran Kas Kegiatan", Db.Scalar<string>("SELECT akun FROM tb_akun WHERE no_akun=@a", new { a = noKas + 4000 }));
            Assert.Equal(50000m, Db.Scalar<decimal>("SELECT debet FROM tb_jurnal WHERE no_akun=@a AND tahun_ajaran=@tahun", new { a = noKas + 4000, tahun }));
            Assert.Equal(50000m, Db.Scalar<decimal>("SELECT kredit FROM tb_jurnal WHERE no_akun=@a AND tahun_ajaran=@tahun", new { a = noKas, tahun }));
            // Both legs, the debit on the spending account and the credit on the cash account,
            // share one journal number.
            Assert.Equal(1, Db.Scalar<int>("SELECT COUNT(DISTINCT no_jurnal) FROM tb_jurnal WHERE no_akun IN (@a, @b)", new { a = noKas, b = noKas + 4000 }));
            Assert.Equal(50000m, totalKeluar);
            Assert.Equal(-50000m, sisa);
            // One grid row is expected, because the first save posted nothing.
            Assert.Equal(1, baris);
        }

        [Fact]
        public void TerimaBos_jumlah_nol_tidak_disimpan_lalu_pasangan_jurnal()
        {
            string tahun = Db.TahunAktif(2042);
            int noKas = AkunKas("Kas BOS");
            var kas = new KasSekolah();
            var akun = new tb_akun { akun = "Dana BOS", keterangan = "", debet_kredit = "K" };
            // The account is created without a number. The setting and the assertions then read
            // akun.no_akun, so AkunInsertPendapatan must fill it in.
            kas.AkunInsertPendapatan(akun);
            kas.SettingInsert(new tb_setting_kas { akun_pendapatan = akun.no_akun, items = "Dana BOS", akun_kas = noKas, waktu_bayar = "Sekali Saja", wajib = "N" });
            Ui.Reset();
            Ui.Answer();
            int baris = Ui.Run(() =>
            {
                var form = new BosForm();
                form.Show();
                // Selects the tariff object itself from the bound list, because the combo's
                // DataSource holds tb_setting_kas items, not strings.
                Ui.Get<ComboBox>(form, "itemCombo").SelectedItem = ((System.Collections.Generic.List<tb_setting_kas>)Ui.Get<ComboBox>(form, "itemCombo").DataSource).Single(s => s.items == "Dana BOS");
                Ui.Get<TextBox>(form, "keteranganTxt").Text = "BOS tahap 1";
                // Saves with the amount still at its starting value. The check right after expects
                // no journal row on the cash account.
                Ui.Get<Button>(form, "simpanBtn").PerformClick();
                Assert.Equal(0, Db.Scalar<int>("SELECT COUNT(*) FROM tb_jurnal WHERE no_akun=@a", new { a = noKas }));
                Ui.Get<NumericUpDown>(form, "jumlahNum").Value = 1000000;
                Ui.Get<Button>(form, "simpanBtn").PerformClick();
                int n = Ui.Get<DataGridView>(form, "dgJurnal").Rows.Count;
                form.Close();
                return n;
            });
            Assert.Equal(1000000m, Db.Scalar<decimal>("SELECT debet FROM tb_jurnal WHERE no_akun=@a AND tahun_ajaran=@tahun", new { a = noKas, tahun }));
            // The received 1000000 is debited to the cash account and credited to the "Dana BOS"
            // income account.
            Assert.Equal(1000000m, Db.Scalar<decimal>("SELECT kredit FROM tb_jurnal WHERE no_akun=@a AND tahun_ajaran=@tahun", new { a = akun.no_akun, tahun }));
            Assert.Equal(1, baris);
            // Only one message is recorded across both saves.
            Assert.Single(Ui.Messages);
        }
    }
}
