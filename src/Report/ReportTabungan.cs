/*
 * Lists the students of the chosen class with their savings balance from TabunganClass, and shows
 * the sum of those balances in the label beside the combos. Load hands both combos and the change
 * handler to Tampilan.PilihTahun, and each change of class rebuilds the list.
 */
using PembayaranSekolah.Class;
using PembayaranSekolah.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PembayaranSekolah.Report
{
    /// <summary>
    /// Savings balance of each active student of a class, and the class total.
    /// </summary>
    public class ReportTabungan : Form
    {
        private ComboBox tahunAjaranCombo;
        private ComboBox kelasCombo;
        private DataGridView dgTabungan;
        private Label totalLbl;

        public ReportTabungan()
        {
            InitializeComponent();
        }

        private void kelasCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            TabunganClass tabunganClass = new TabunganClass();
            // With no class chosen (a year without classes) the grid is empty and the total 0.
            var siswas = kelasCombo.SelectedValue is string idKelas ? new SiswaClass().GetSiswa("", idKelas) : new List<tb_siswa>();
            // ToList keeps TotalTabungan to one call per student, because the list is read twice,
            // once by the grid and once by Sum.
            var saldos = siswas
                .Select(s => new { s.no_induk, s.nama_siswa, saldo = tabunganClass.TotalTabungan(s.no) }).ToList();
            dgTabungan.DataSource = saldos;
            totalLbl.Text = "Total : " + saldos.Sum(s => s.saldo).ToString("N0");
        }

        private void InitializeComponent()
        {
            this.tahunAjaranCombo = new ComboBox() { Name = "tahunAjaranCombo", DropDownStyle = ComboBoxStyle.DropDownList, Width = 130 };
            this.kelasCombo = new ComboBox() { Name = "kelasCombo", DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "kelas", ValueMember = "id_kelas" };
            this.totalLbl = new Label() { Name = "totalLbl", AutoSize = true, Margin = new Padding(20, 7, 3, 0) };
            this.dgTabungan = Tampilan.Grid("dgTabungan");
            FlowLayoutPanel panel = Tampilan.Baris(Tampilan.Judul("Tahun Ajaran"), this.tahunAjaranCombo,
                Tampilan.Judul("Kelas"), this.kelasCombo, this.totalLbl);
            this.kelasCombo.SelectedIndexChanged += new EventHandler(this.kelasCombo_SelectedIndexChanged);
            this.Controls.Add(this.dgTabungan);
            this.Controls.Add(panel);
            this.ClientSize = new Size(800, 450);
            this.Name = "ReportTabungan";
            this.Text = "Laporan Tabungan per Kelas";
            this.Load += (s, e) => Tampilan.PilihTahun(tahunAjaranCombo, kelasCombo, kelasCombo_SelectedIndexChanged);
        }
    }
}
