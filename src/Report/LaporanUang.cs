/*
 * Shows the journal lines dated on the chosen day, each with its account name, and the day's debit
 * and credit totals. LoadJurnal runs on load and again whenever the date changes. It reads the
 * rows once and sums both columns from that same list.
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
    /// The journal lines of one day with their account names, and the day's totals.
    /// </summary>
    public class LaporanUang : Form
    {
        private DateTimePicker tanggalDtp;
        private DataGridView dgJurnal;
        private Label totalLbl;

        public LaporanUang()
        {
            InitializeComponent();
        }

        private void LoadJurnal()
        {
            using (var connection = new MySqlConnection(VarGlobal.Constring))
            {
                // LEFT JOIN keeps journal lines whose account number has no tb_akun row, leaving
                // akun null. Within each journal number, debit lines come first. Value.Date drops
                // the picker's time part before the compare.
                var jurnals = connection.Query<LaporanUangBaris>(
                    @"SELECT tb_jurnal.no_jurnal, tb_jurnal.no_akun, tb_akun.akun, tb_jurnal.keterangan, tb_jurnal.debet, tb_jurnal.kredit
                      FROM tb_jurnal LEFT JOIN tb_akun ON tb_akun.no_akun = tb_jurnal.no_akun
                      WHERE tb_jurnal.tanggal = @tanggal ORDER BY tb_jurnal.no_jurnal, tb_jurnal.debet DESC",
                    new { tanggal = tanggalDtp.Value.Date }).ToList();
                dgJurnal.DataSource = jurnals;
                totalLbl.Text = "Total Debet : " + jurnals.Sum(j => j.debet).ToString("N0") + "   Total Kredit : " + jurnals.Sum(j => j.kredit).ToString("N0");
            }
        }

        private void InitializeComponent()
        {
            this.tanggalDtp = new DateTimePicker() { Name = "tanggalDtp", Width = 200 };
            this.totalLbl = new Label() { Name = "totalLbl", AutoSize = true, Margin = new Padding(20, 7, 3, 0) };
            this.dgJurnal = Tampilan.Grid("dgJurnal");
            FlowLayoutPanel panel = Tampilan.Baris(Tampilan.Judul("Tanggal"), this.tanggalDtp, this.totalLbl);
            this.tanggalDtp.ValueChanged += (s, e) => LoadJurnal();
            this.Controls.Add(this.dgJurnal);
            this.Controls.Add(panel);
            this.ClientSize = new Size(900, 400);
            this.Name = "LaporanUang";
            this.Text = "Keuangan Harian";
            this.Load += (s, e) => LoadJurnal();
        }
    }

    public class LaporanUangBaris
    {
        public string no_jurnal { get; set; }
        public long no_akun { get; set; }
        public string akun { get; set; }
        public string keterangan { get; set; }
        public decimal debet { get; set; }
        public decimal kredit { get; set; }
    }
}
