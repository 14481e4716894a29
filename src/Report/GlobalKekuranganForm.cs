/*
 * For the chosen school year, lists each student whose tariff rows still have sisa left, with the
 * class and the sum owed, and shows the grand total. Picking a year runs the query. On load,
 * Tampilan.PilihTahun fills the box and selects the active year, which fires the first query.
 */
using Dapper;
using MySqlConnector;
using PembayaranSekolah.Class;
using PembayaranSekolah.Forms;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PembayaranSekolah.Report
{
    /// <summary>
    /// Students who still owe in a school year: class and the sum of sisa of their tariff rows.
    /// </summary>
    public class GlobalKekuranganForm : Form
    {
        private ComboBox tahunAjaranCombo;
        private DataGridView dgKekurangan;
        private Label totalLbl;

        public GlobalKekuranganForm()
        {
            InitializeComponent();
        }

        private void tahunAjaranCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            using (var connection = new MySqlConnection(VarGlobal.Constring))
            {
                // Rows are grouped per student and class, so a student with rows in two classes of
                // one year appears once per class. HAVING drops students whose summed sisa is zero
                // or less.
                var kekurangans = connection.Query<KekuranganSiswa>(
                    @"SELECT tb_siswa.no_induk, tb_siswa.nama_siswa, tb_kelas.kelas, SUM(tb_tarif_pertahun.sisa) AS kekurangan
                      FROM tb_tarif_pertahun
                      INNER JOIN tb_siswa ON tb_siswa.`no` = tb_tarif_pertahun.no_induk
                      INNER JOIN tb_kelas ON tb_kelas.id_kelas = tb_tarif_pertahun.id_kelas
                      WHERE tb_tarif_pertahun.tahun_ajaran = @tahun
                      GROUP BY tb_siswa.`no`, tb_siswa.no_induk, tb_siswa.nama_siswa, tb_kelas.kelas
                      HAVING SUM(tb_tarif_pertahun.sisa) > 0
                      ORDER BY tb_kelas.kelas, tb_siswa.nama_siswa",
                    new { tahun = tahunAjaranCombo.Text }).ToList();
                dgKekurangan.DataSource = kekurangans;
                // The total is summed from the listed rows only, so it adds positive balances
                // alone.
                totalLbl.Text = "Total : " + kekurangans.Sum(k => k.kekurangan).ToString("N0");
            }
        }

        private void InitializeComponent()
        {
            this.tahunAjaranCombo = new ComboBox() { Name = "tahunAjaranCombo", DropDownStyle = ComboBoxStyle.DropDownList, Width = 130 };
            this.totalLbl = new Label() { Name = "totalLbl", AutoSize = true, Margin = new Padding(20, 7, 3, 0) };
            this.dgKekurangan = Tampilan.Grid("dgKekurangan");
            FlowLayoutPanel panel = Tampilan.Baris(Tampilan.Judul("Tahun Ajaran"), this.tahunAjaranCombo, this.totalLbl);
            this.tahunAjaranCombo.SelectedIndexChanged += new EventHandler(this.tahunAjaranCombo_SelectedIndexChanged);
            this.Controls.Add(this.dgKekurangan);
            this.Controls.Add(panel);
            this.ClientSize = new Size(900, 400);
            this.Name = "GlobalKekuranganForm";
            this.Text = "Rekap Piutang";
            this.Load += (s, e) => Tampilan.PilihTahun(tahunAjaranCombo);
        }
    }

    public class KekuranganSiswa
    {
        public string no_induk { get; set; }
        public string nama_siswa { get; set; }
        public string kelas { get; set; }
        public decimal kekurangan { get; set; }
    }
}
