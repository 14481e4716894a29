/*
 * Fills the grid, on each click, with one row per cash account from KasSekolah: journal debits
 * between the two dates as money in, credits as money out, and their difference as what is left.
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
    /// Money in and out of each cash account over a period, and what is left.
    /// </summary>
    public class RekapMK : Form
    {
        private DateTimePicker dariDtp;
        private DateTimePicker sampaiDtp;
        private Button tampilBtn;
        private DataGridView dgRekap;

        public RekapMK()
        {
            InitializeComponent();
        }

        private void tampilBtn_Click(object sender, EventArgs e)
        {
            JurnalClass jurnalClass = new JurnalClass();
            // .Date drops the time of day from both pickers. For example, masuk 500000 and keluar
            // 200000 give sisa 300000, and sisa goes negative when more went out.
            dgRekap.DataSource = new KasSekolah().GetAkunKas().Select(a => new
            {
                a.no_akun,
                a.akun,
                masuk = jurnalClass.TotalDebet(a.no_akun, dariDtp.Value.Date, sampaiDtp.Value.Date),
                keluar = jurnalClass.TotalKredit(a.no_akun, dariDtp.Value.Date, sampaiDtp.Value.Date)
            }).Select(r => new { r.no_akun, r.akun, r.masuk, r.keluar, sisa = r.masuk - r.keluar }).ToList();
        }

        private void InitializeComponent()
        {
            this.dariDtp = new DateTimePicker() { Name = "dariDtp", Width = 200 };
            this.sampaiDtp = new DateTimePicker() { Name = "sampaiDtp", Width = 200 };
            this.tampilBtn = new Button() { Name = "tampilBtn", Text = "Tampilkan", AutoSize = true };
            this.dgRekap = Tampilan.Grid("dgRekap");
            FlowLayoutPanel panel = Tampilan.Baris(Tampilan.Judul("Dari"), this.dariDtp,
                Tampilan.Judul("Sampai"), this.sampaiDtp, this.tampilBtn);
            this.tampilBtn.Click += new EventHandler(this.tampilBtn_Click);
            this.Controls.Add(this.dgRekap);
            this.Controls.Add(panel);
            this.ClientSize = new Size(900, 400);
            this.Name = "RekapMK";
            this.Text = "Rekap Masuk dan Keluar Dana";
        }
    }
}
