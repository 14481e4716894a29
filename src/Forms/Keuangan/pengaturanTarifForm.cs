/*
 * Edits the fee amounts of one class in two grids and saves them as tariff rows. Choosing a year
 * fills the class box through Tampilan.PilihTahun. Choosing a class reloads the student box and
 * both grids, with one row per fee setting. Both save buttons read the grids back through
 * BiayaBulanan and BiayaNonBulanan, and TarifSiswa turns the results into dated rows for the
 * school year shown. The grids' column order (id, name, then amounts) is shared between
 * InitializeComponent and the methods that read the grids.
 */
using PembayaranSekolah.Class;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PembayaranSekolah.Forms.Keuangan
{
    /// <summary>
    /// Fee amounts of a class: monthly items with an amount for each month Juli to Juni, and
    /// one-off items with one amount. Saving stores them on the class and writes the tariff rows
    /// of every active student of the class, or of the one student chosen.
    /// </summary>
    public class pengaturanTarifForm : Form
    {
        private KasSekolah kas = new KasSekolah();
        private SiswaClass siswaClass = new SiswaClass();
        private ComboBox tahunAjaranCombo;
        private ComboBox kelasCombo;
        private ComboBox siswaCombo;
        private DataGridView dgBulanan;
        private DataGridView dgNonBulanan;
        private Button simpanKelasBtn;
        private Button simpanSiswaBtn;

        public pengaturanTarifForm()
        {
            InitializeComponent();
        }

        private void kelasCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string idKelas = kelasCombo.SelectedValue as string;
            // With no class chosen, the student box gets an empty list, so simpanSiswaBtn finds no
            // student to save for.
            siswaCombo.DataSource = idKelas == null ? new List<tb_siswa>() : siswaClass.GetSiswa("", idKelas);
            dgBulanan.Rows.Clear();
            dgNonBulanan.Rows.Clear();
            if (idKelas == null) return;
            QBiayaKelas biaya = kas.GetBiayaBulanan(idKelas);
            foreach (var setting in kas.GetSettings("Bulanan"))
            {
                // A setting with no stored amounts for this class gets a new biaya_bulanan, so its
                // twelve month cells start from that type's default values.
                var simpan = biaya?.Bulanans?.FirstOrDefault(b => b.id_biaya == setting.id) ?? new biaya_bulanan();
                // Each row holds the id, the item name, then the twelve amounts from Jumlahs,
                // which matches the fourteen columns of dgBulanan.
                dgBulanan.Rows.Add(new object[] { setting.id, setting.items }.Concat(Jumlahs(simpan).Cast<object>()).ToArray());
            }
            foreach (var setting in kas.GetSettings("NonBulanan"))
            {
                var simpan = biaya?.Non_Bulanans?.FirstOrDefault(b => b.id_biaya == setting.id);
                // Waktu bayar and wajib come from the setting, not from the stored class amounts,
                // and both are read-only in the grid.
                dgNonBulanan.Rows.Add(setting.id, setting.items, simpan?.jumlah ?? 0m, setting.waktu_bayar, setting.wajib);
            }
        }

        /// <summary>The twelve monthly amounts, Juli to Juni.</summary>
        private static decimal[] Jumlahs(biaya_bulanan b)
        {
            return new[] { b.juli, b.agust, b.sept, b.okt, b.nop, b.des, b.jan, b.feb, b.mar, b.apr, b.mei, b.jun };
        }

        private List<biaya_bulanan> BiayaBulanan(string idKelas)
        {
            var list = new List<biaya_bulanan>();
            foreach (DataGridViewRow row in dgBulanan.Rows)
            {
                // Columns 2 to 13 hold Juli to Juni, and Enumerable.Range(2, 12) yields exactly
                // those indexes. Convert.ToDecimal turns a null cell into 0 and throws on text
                // that is not a number.
                decimal[] j = Enumerable.Range(2, 12).Select(c => Convert.ToDecimal(row.Cells[c].Value)).ToArray();
                list.Add(new biaya_bulanan
                {
                    id_kelas = idKelas, id_biaya = Convert.ToInt32(row.Cells[0].Value), biaya = Convert.ToString(row.Cells[1].Value),
                    juli = j[0], agust = j[1], sept = j[2], okt = j[3], nop = j[4], des = j[5],
                    jan = j[6], feb = j[7], mar = j[8], apr = j[9], mei = j[10], jun = j[11]
                });
            }
            return list;
        }

        private List<biaya_non_bulanan> BiayaNonBulanan(string idKelas)
        {
            var list = new List<biaya_non_bulanan>();
            foreach (DataGridViewRow row in dgNonBulanan.Rows)
            {
                list.Add(new biaya_non_bulanan
                {
                    id_kelas = idKelas,
                    id_biaya = Convert.ToInt32(row.Cells[0].Value),
                    biaya = Convert.ToString(row.Cells[1].Value),
                    jumlah = Convert.ToDecimal(row.Cells[2].Value),
                    waktu_bayar = Convert.ToString(row.Cells[3].Value),
                    wajib = Convert.ToString(row.Cells[4].Value)
                });
            }
            return list;
        }

        /// <summary>
        /// Each monthly item gives twelve rows in month order, dated the first of each month from
        /// Juli of the first year; each one-off item gives one row dated the first of Juli.
        /// </summary>
        private List<tb_tarif_pertahun> TarifSiswa(IEnumerable<tb_siswa> siswas, string idKelas)
        {
            string tahunAjaran = tahunAjaranCombo.Text;
            // The year of Juli is taken from the first four characters of the school year text.
            // For a text beginning 2023, juli is 1 July 2023; int.Parse throws if those characters
            // are not digits.
            DateTime juli = new DateTime(int.Parse(tahunAjaran.Substring(0, 4)), 7, 1);
            var bulanans = BiayaBulanan(idKelas);
            var nonBulanans = BiayaNonBulanan(idKelas);
            var tarifs = new List<tb_tarif_pertahun>();
            foreach (var siswa in siswas)
            {
                // The local function captures the current siswa, so every row it builds belongs to
                // the student of this pass.
                tb_tarif_pertahun Tarif(int idBiaya, DateTime tgl, decimal jumlah) => new tb_tarif_pertahun
                {
                    no_siswa = siswa.no, no_induk = siswa.no.ToString(), tahun_ajaran = tahunAjaran,
                    id_biaya = idBiaya, tgl_tarif = tgl, jumlah = jumlah, id_kelas = idKelas
                };
                foreach (var b in bulanans)
                {
                    for (int m = 0; m < 12; m++)
                    {
                        // Month m counts from Juli. For example, m = 6 gives 1 January of the next
                        // year and the amount at index 6 of Jumlahs, which is jan.
                        tarifs.Add(Tarif(b.id_biaya, juli.AddMonths(m), Jumlahs(b)[m]));
                    }
                }
                foreach (var n in nonBulanans)
                {
                    tarifs.Add(Tarif(n.id_biaya, juli, n.jumlah));
                }
            }
            return tarifs;
        }

        private void simpanKelasBtn_Click(object sender, EventArgs e)
        {
            string idKelas = kelasCombo.SelectedValue as string;
            if (idKelas == null) return;
            // The class amounts are stored first; then tariff rows are written for every student
            // GetSiswa returns for the class.
            kas.UpdateBiayaKelas(idKelas, BiayaBulanan(idKelas), BiayaNonBulanan(idKelas));
            kas.TarifInsert(TarifSiswa(siswaClass.GetSiswa("", idKelas), idKelas));
            MessageBox.Show(kas.pesan, "Pengaturan Tarif", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void simpanSiswaBtn_Click(object sender, EventArgs e)
        {
            string idKelas = kelasCombo.SelectedValue as string;
            if (idKelas == null || !(siswaCombo.SelectedItem is tb_siswa siswa)) return;
            // Only the chosen student's rows are built, from the grid amounts as they stand. This
            // button does not store the class amounts.
            kas.TarifInsertIndividu(TarifSiswa(new[] { siswa }, idKelas));
            MessageBox.Show(kas.pesan, "Pengaturan Tarif", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void InitializeComponent()
        {
            DataGridView Grid(string nama, params string[] kolom)
            {
                var grid = new DataGridView() { Name = nama, Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
                foreach (string k in kolom) grid.Columns.Add("c_" + k, k);
                grid.Columns[0].Visible = false;
                grid.Columns[1].ReadOnly = true;
                return grid;
            }
            this.dgBulanan = Grid("dgBulanan", new[] { "id", "Biaya", "Juli", "Agustus", "September", "Oktober", "Nopember", "Desember", "Januari", "Februari", "Maret", "April", "Mei", "Juni" });
            this.dgNonBulanan = Grid("dgNonBulanan", "id", "Biaya", "Jumlah", "Waktu Bayar", "Wajib");
            this.dgNonBulanan.Columns[3].ReadOnly = true;
            this.dgNonBulanan.Columns[4].ReadOnly = true;
            this.tahunAjaranCombo = new ComboBox() { Name = "tahunAjaranCombo", DropDownStyle = ComboBoxStyle.DropDownList, Width = 130 };
            this.kelasCombo = new ComboBox() { Name = "kelasCombo", DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "kelas", ValueMember = "id_kelas" };
            this.siswaCombo = new ComboBox() { Name = "siswaCombo", DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "nama_siswa", Width = 200 };
            this.simpanKelasBtn = new Button() { Name = "simpanKelasBtn", Text = "Simpan Untuk Kelas", AutoSize = true };
            this.simpanSiswaBtn = new Button() { Name = "simpanSiswaBtn", Text = "Simpan Untuk Siswa", AutoSize = true };
            FlowLayoutPanel panel = Tampilan.Baris(Tampilan.Judul("Tahun Ajaran"), this.tahunAjaranCombo,
                Tampilan.Judul("Kelas"), this.kelasCombo, this.simpanKelasBtn,
                Tampilan.Judul("Siswa"), this.siswaCombo, this.simpanSiswaBtn);
            SplitContainer split = new SplitContainer() { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            split.Panel1.Controls.Add(this.dgBulanan);
            split.Panel2.Controls.Add(this.dgNonBulanan);
            this.kelasCombo.SelectedIndexChanged += new EventHandler(this.kelasCombo_SelectedIndexChanged);
            this.simpanKelasBtn.Click += new EventHandler(this.simpanKelasBtn_Click);
            this.simpanSiswaBtn.Click += new EventHandler(this.simpanSiswaBtn_Click);
            this.Controls.Add(split);
            this.Controls.Add(panel);
            this.ClientSize = new Size(1200, 520);
            this.Name = "pengaturanTarifForm";
            this.Text = "Pengaturan Kas / Kelas";
            this.Load += (s, e) => Tampilan.PilihTahun(tahunAjaranCombo, kelasCombo, kelasCombo_SelectedIndexChanged);
        }
    }
}
