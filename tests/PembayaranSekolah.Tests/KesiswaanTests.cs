/*
 * Drives the student screens: the class list, the student list, graduation, promotion to the next
 * year, and moving between classes. The screens are opened through their main-menu handlers, and
 * dialogs are handled through Ui.OnDialog handlers registered before the menu call. Each test
 * activates its own year and builds classes with Db.Kelas, so ids such as "2030 / 2031.001" belong
 * to that test alone. Outcomes are checked in Ui.Messages in the order the steps raise them, and
 * in the database.
 */
using PembayaranSekolah.Class;
using PembayaranSekolah.Forms;
using PembayaranSekolah.Forms.Kelas;
using Syncfusion.Windows.Forms.Tools;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PembayaranSekolah.Tests
{
    public class KesiswaanTests
    {
        private static void Pilih(DataGridView grid, int baris)
        {
            // Picks the first visible cell of the row, because a hidden cell cannot become a
            // DataGridView's CurrentCell.
            grid.CurrentCell = grid.Rows[baris].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        [Fact]
        public void DaftarKelas_tambah_ubah_hapus_ditolak_dan_copy()
        {
            string tahun = Db.TahunAktif(2030);
            Ui.Reset();
            Ui.Answer(); Ui.Answer(); Ui.Answer(); Ui.Answer();
            var form = Ui.Run(() => Ui.Buka("mnDaftarKelas_Click"));
            Ui.Run(() =>
            {
                Ui.Get<TextBox>(form, "kelasTxt").Text = "7A";
                // Typed into the level box, as keys reach it.
                Ui.Get<NumericUpDown>(form, "tingkatNum").Controls.OfType<TextBox>().Single().Text = "7";
                Ui.Get<Button>(form, "tambahBtn").PerformClick();
                var grid = Ui.Get<DataGridView>(form, "dgKelas");
                // The level typed into the inner text box must reach the bound tb_kelas item as 7.
                Assert.Equal(7, ((tb_kelas)grid.Rows[0].DataBoundItem).tingkat);
                Pilih(grid, 0);
                Ui.Get<TextBox>(form, "kelasTxt").Text = "7B";
                Ui.Get<Button>(form, "ubahBtn").PerformClick();
                // tahun + ".001" is the id the test expects for the year's first class, "2030 /
                // 2031.001". Adding a student straight into it makes the delete below refused.
                Db.Execute("INSERT INTO tb_siswa(no_induk,nama_siswa,id_kelas) VALUES('K-1','Kelas Satu',@id)", new { id = tahun + ".001" });
                Pilih(grid, 0);
                Ui.Get<Button>(form, "hapusBtn").PerformClick();
                // "2031 / 2032" exists because TahunAktif(2030) also inserts the following year.
                Ui.Get<ComboBox>(form, "tahunTujuanCombo").SelectedItem = "2031 / 2032";
                Ui.Get<Button>(form, "copyBtn").PerformClick();
            });
            Ui.Tutup(form);
            Assert.Equal("Kelas Tersimpan", Ui.Messages[0]);
            Assert.StartsWith("Kelas Update Tersimpan", Ui.Messages[1]);
            Assert.Equal("Kelas Tidak BIsa Di Hapus, Karena Sudah Memiliki Siswa", Ui.Messages[2]);
            Assert.Equal("7B", Db.Scalar<string>("SELECT kelas FROM tb_kelas WHERE id_kelas=@id", new { id = tahun + ".001" }));
            // The copy carries the renamed class, 7B with level 7, into the target year.
            Assert.Equal("7B", Db.Scalar<string>("SELECT kelas FROM tb_kelas WHERE tahun_ajaran='2031 / 2032' AND tingkat=7"));
        }

        [Fact]
        public void DaftarSiswa_tambah_no_induk_ganda_ditolak_lalu_ubah()
        {
            string tahun = Db.TahunAktif(2032);
            // 8C has no students. kelasCombo index 0 below relies on 8C being the only class of
            // this year.
            Db.Kelas(tahun, "8C", 8);
            Ui.Reset();
            Ui.Answer(); Ui.Answer(); Ui.Answer();
            var form = Ui.Run(() => Ui.Buka("mnDaftarSiswa_Click"));
            Ui.Run(() =>
            {
                // Saves the same no_induk twice. The second save must be refused with the
                // duplicate message.
                foreach (int kali in new[] { 1, 2 })
                {
                    Ui.Get<Button>(form, "baruBtn").PerformClick();
                    Ui.Get<TextBox>(form, "noIndukTxt").Text = "SW-2032";
                    Ui.Get<TextBox>(form, "namaTxt").Text = "Siti Siswa";
                    Ui.Get<ComboBox>(form, "kelasCombo").SelectedIndex = 0;
                    Ui.Get<Button>(form, "simpanBtn").PerformClick();
                }
                Ui.Get<TextBox>(form, "cariTxt").Text = "SW-2032";
                Ui.Get<Button>(form, "cariBtn").PerformClick();
                var grid = Ui.Get<DataGridView>(form, "dgSiswa");
                Assert.Equal(1, grid.Rows.Count);
                Pilih(grid, 0);
                // Calls the double-click handler directly, with row 0 as its argument, to load the
                // student into the edit fields.
                Ui.Call(form, "dgSiswa_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, 0));
                Assert.Equal("Siti Siswa", Ui.Get<TextBox>(form, "namaTxt").Text);
                // The class of an existing student is changed through Pindah Kelas, not here.
                Assert.False(Ui.Get<ComboBox>(form, "kelasCombo").Enabled);
                Assert.False(Ui.Get<TextBox>(form, "masukTahunTxt").Enabled);
                Ui.Get<TextBox>(form, "namaTxt").Text = "Siti Aminah";
                Ui.Get<Button>(form, "simpanBtn").PerformClick();
                Ui.Get<Button>(form, "baruBtn").PerformClick();
                // A new entry enables the class choice again, unlike editing an existing student.
                Assert.True(Ui.Get<ComboBox>(form, "kelasCombo").Enabled);
            });
            Ui.Tutup(form);
            // There are three messages in order: the first save, the duplicate refusal, and the
            // save of the edit.
            Assert.Equal(new[] { "Data Siswa Baru Sudah Tersimpan", "Tidak Bisa Di Simpan No Induk Sudah Ada", "Data Siswa Baru Sudah Tersimpan" }, Ui.Messages);
            Assert.Equal("Siti Aminah", Db.Scalar<string>("SELECT nama_siswa FROM tb_siswa WHERE no_induk='SW-2032'"));
            // The class stays the year's first class after the edit, since kelasCombo was
            // disabled.
            Assert.Equal(tahun + ".001", Db.Scalar<string>("SELECT id_kelas FROM tb_siswa WHERE no_induk='SW-2032'"));
        }

        [Fact]
        public void Kelulusan_siswa_kelas_teratas_menjadi_alumni()
        {
            string tahun = Db.TahunAktif(2034);
            // 8A sits below the top level. Its student must stay Aktif and its class must not be
            // offered.
            Db.Kelas(tahun, "8A", 8, "Lulus Bawah");
            Db.Kelas(tahun, "9A", 9, "Lulus Satu", "Lulus Dua");
            Ui.Reset();
            object[] kelasSaatBuka = null;
            Ui.OnDialog<KelulusanForm>(form =>
            {
                var kelas = Ui.Get<ComboBox>(form, "comboKelas");
                kelasSaatBuka = kelas.Items.Cast<object>().ToArray();
                kelas.SelectedIndex = 0;
                Ui.Get<Button>(form, "semuaLulusBtn").PerformClick();
                Ui.Get<Button>(form, "luluskanBtn").PerformClick();
                // The last year has no following one; choosing it must not fail.
                var tahunUpDown = Ui.Get<DomainUpDownExt>(form, "tahun_ajaranUpDown");
                // Moves the year selector to its last entry after the graduation is stored.
                tahunUpDown.SelectedIndex = tahunUpDown.Items.Count - 1;
                form.Close();
            });
            Ui.Answer();
            Ui.Run(() => Ui.Buka("mnKelulusan_Click"));
            // Only 9A, the highest level with students, is listed when the dialog opens.
            Assert.Equal(new object[] { "9A" }, kelasSaatBuka);
            Assert.Equal("Data Kelulusan Berhasil DiSimpan", Ui.Messages[0]);
            Assert.Equal(2, Db.Scalar<int>("SELECT COUNT(*) FROM tb_siswa WHERE nama_siswa IN ('Lulus Satu','Lulus Dua') AND status_siswa='Alumni'"));
            Assert.Equal("Aktif", Db.Scalar<string>("SELECT status_siswa FROM tb_siswa WHERE nama_siswa='Lulus Bawah'"));
        }

        [Fact]
        public void KenaikanKelas_siswa_pindah_ke_kelas_tahun_berikutnya()
        {
            string tahun = Db.TahunAktif(2036);
            Db.Kelas(tahun, "7A", 7, "Naik Satu", "Naik Dua");
            // The target class belongs to "2037 / 2038", the year that TahunAktif(2036) inserted
            // as next.
            string idTujuan = Db.Kelas("2037 / 2038", "8A", 8);
            Ui.Reset();
            string tahunTujuan = null;
            Ui.OnDialog<NaikKelasForm>(form =>
            {
                tahunTujuan = Ui.Get<DomainUpDownExt>(form, "tahunAjaranNext").Text;
                Ui.Get<ComboBox>(form, "KelasSekarangCombo").SelectedItem = "7A";
                // Moving all before a target class is chosen is refused.
                Ui.Get<Button>(form, "semuaLulusBtn").PerformClick();
                Ui.Get<ComboBox>(form, "KelasNaikCombo").SelectedItem = "8A";
                // The second semuaLulusBtn click comes after 8A is picked, so this time all
                // students are queued for the move.
                Ui.Get<Button>(form, "semuaLulusBtn").PerformClick();
                Ui.Get<Button>(form, "luluskanBtn").PerformClick();
                form.Close();
            });
            Ui.Answer(); Ui.Answer(DialogResult.Yes); Ui.Answer();
            Ui.Run(() => Ui.Buka("mnKenaikan_Click"));
            // The first message is the refusal from the click made before a target class was
            // chosen.
            Assert.StartsWith("Tidak Dapat Di Proses Kelas Tujuan Masih Kosong", Ui.Messages[0]);
            Assert.Equal("2037 / 2038", tahunTujuan);
            Assert.Equal(2, Db.Scalar<int>("SELECT COUNT(*) FROM tb_siswa WHERE nama_siswa IN ('Naik Satu','Naik Dua') AND id_kelas=@id", new { id = idTujuan }));
        }

        [Fact]
        public void PindahKelas_tujuan_pada_tahun_ajaran_yang_sama()
        {
            string tahun = Db.TahunAktif(2038);
            Db.Kelas(tahun, "7P", 7, "Pindah Satu");
            // 7Q is in the same year and has the same level as 7P, so the student moves within the
            // year.
            string idTujuan = Db.Kelas(tahun, "7Q", 7);
            Ui.Reset();
            string tahunTujuan = null, tombol = null;
            Ui.OnDialog<NaikKelasForm>(form =>
            {
                tahunTujuan = Ui.Get<DomainUpDownExt>(form, "tahunAjaranNext").Text;
                Ui.Get<ComboBox>(form, "KelasSekarangCombo").SelectedItem = "7P";
                Ui.Get<ComboBox>(form, "KelasNaikCombo").SelectedItem = "7Q";
                // Selects the only student row so lulusBtn acts on it.
                Ui.Get<DataGridView>(form, "dgKelas").CurrentCell = Ui.Get<DataGridView>(form, "dgKelas")[0, 0];
                Ui.Get<Button>(form, "lulusBtn").PerformClick();
                tombol = Ui.Get<Button>(form, "lulusBtn").Text;
                Ui.Get<Button>(form, "luluskanBtn").PerformClick();
                form.Close();
            });
            Ui.Answer(DialogResult.Yes); Ui.Answer();
            Ui.Run(() => Ui.Buka("mnPindahKelas_Click"));
            // For a move the target year equals the current year, unlike promotion, which shows
            // the next year.
            Assert.Equal(tahun, tahunTujuan);
            Assert.Equal("Pindah Kelas", tombol);
            Assert.Equal(idTujuan, Db.Scalar<string>("SELECT id_kelas FROM tb_siswa WHERE nama_siswa='Pindah Satu'"));
        }
    }
}
