/*
 * For the chosen class, gives each student a row holding the sisa of their monthly tariff rows for
 * each month, starting with Juli. Choosing a year lists its classes, and choosing a class rebuilds
 * the grid.
 */
using PembayaranSekolah.Class;
using PembayaranSekolah.Forms;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PembayaranSekolah.Report
{
    /// <summary>
    /// A class's active students against the months Juli to Juni: what each still owes on the
    /// monthly fees of that month.
    /// </summary>
    public class RekapKalendar : Form
    {
        /// <summary>
        /// Calendar month numbers in column order: index 0 (7) fills Juli and index 6 (1) fills
        /// Januari.
        /// </summary>
        private static readonly int[] Bulans = { 7, 8, 9, 10, 11, 12, 1, 2, 3, 4, 5, 6 };
        private ComboBox tahunAjaranCombo;
        private ComboBox kelasCombo;
        private DataGridView dgKalendar;

        public RekapKalendar()
        {
            InitializeComponent();
        }

        private void kelasCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgKalendar.Rows.Clear();
            if (!(kelasCombo.SelectedValue is string idKelas)) return;
            KasSekolah kas = new KasSekolah();
            foreach (var siswa in new SiswaClass().GetSiswa("", idKelas))
            {
                var tarifs = kas.Pembayaran(siswa.no, tahunAjaranCombo.Text, "Bulanan");
                // Rows are matched by month number only, so every returned row of that month is
                // added into the cell.
                dgKalendar.Rows.Add(new object[] { siswa.no_induk, siswa.nama_siswa }
                    .Concat(Bulans.Select(b => (object)tarifs.Where(t => t.tgl_tarif.Month == b).Sum(t => t.sisa))).ToArray());
            }
        }

        private void InitializeComponent()
        {
            this.tahunAjaranCombo = new ComboBox() { Name = "tahunAjaranCombo", DropDownStyle = ComboBoxStyle.DropDownList, Width = 130 };
            this.kelasCombo = new ComboBox() { Name = "kelasCombo", DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "kelas", ValueMember = "id_kelas" };
            this.dgKalendar = Tampilan.Grid("dgKalendar");
            foreach (string kolom in new[] { "No Induk", "Nama", "Juli", "Agustus", "September", "Oktober", "Nopember", "Desember", "Januari", "Februari", "Maret", "April", "Mei", "Juni" })
                this.dgKalendar.Columns.Add(kolom, kolom);
            FlowLayoutPanel panel = Tampilan.Baris(Tampilan.Judul("Tahun Ajaran"), this.tahunAjaranCombo,
                Tampilan.Judul("Kelas"), this.kelasCombo);
            this.kelasCombo.SelectedIndexChanged += new EventHandler(this.kelasCombo_SelectedIndexChanged);
            this.Controls.Add(this.dgKalendar);
            this.Controls.Add(panel);
            this.ClientSize = new Size(1200, 450);
            this.Name = "RekapKalendar";
            this.Text = "Rekap Kelas";
            this.Load += (s, e) => Tampilan.PilihTahun(tahunAjaranCombo, kelasCombo, kelasCombo_SelectedIndexChanged);
        }
    }
}
