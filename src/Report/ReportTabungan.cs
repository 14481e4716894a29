using PembayaranSekolah.Class;
using System;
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
        private KelasClass kelasClass = new KelasClass();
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
            if (!(kelasCombo.SelectedValue is string idKelas)) return;
            TabunganClass tabunganClass = new TabunganClass();
            var saldos = new SiswaClass().GetSiswa("", idKelas)
                .Select(s => new { s.no_induk, s.nama_siswa, saldo = tabunganClass.TotalTabungan(s.no) }).ToList();
            dgTabungan.DataSource = saldos;
            totalLbl.Text = "Total : " + saldos.Sum(s => s.saldo).ToString("N0");
        }

        private void InitializeComponent()
        {
            this.tahunAjaranCombo = new ComboBox() { Name = "tahunAjaranCombo", DropDownStyle = ComboBoxStyle.DropDownList, Width = 130 };
            this.kelasCombo = new ComboBox() { Name = "kelasCombo", DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "kelas", ValueMember = "id_kelas" };
            this.totalLbl = new Label() { Name = "totalLbl", AutoSize = true, Margin = new Padding(20, 7, 3, 0) };
            this.dgTabungan = new DataGridView() { Name = "dgTabungan", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            FlowLayoutPanel panel = new FlowLayoutPanel() { Dock = DockStyle.Top, AutoSize = true };
            panel.Controls.AddRange(new Control[] {
                new Label() { Text = "Tahun Ajaran", AutoSize = true, Margin = new Padding(3, 7, 3, 0) }, this.tahunAjaranCombo,
                new Label() { Text = "Kelas", AutoSize = true, Margin = new Padding(3, 7, 3, 0) }, this.kelasCombo, this.totalLbl });
            this.tahunAjaranCombo.SelectedIndexChanged += (s, e) => kelasCombo.DataSource = kelasClass.GetKelas(tahunAjaranCombo.Text);
            this.kelasCombo.SelectedIndexChanged += new EventHandler(this.kelasCombo_SelectedIndexChanged);
            this.Controls.Add(this.dgTabungan);
            this.Controls.Add(panel);
            this.ClientSize = new Size(800, 450);
            this.Name = "ReportTabungan";
            this.Text = "Laporan Tabungan per Kelas";
            this.Load += (s, e) =>
            {
                tahunAjaranCombo.Items.AddRange(kelasClass.GetTahunAjaran().ToArray());
                tahunAjaranCombo.SelectedItem = VarGlobal.TahunAjaran;
            };
        }
    }
}
