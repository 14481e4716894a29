/*
 * For a date range, reports the credits on each fee setting's income account. Tampilkan takes the
 * settings that KasSekolah.GetSettings returns for an empty type. It asks JurnalClass.TotalKredit
 * for each account between the two dates, then shows the rows and their sum.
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
    /// Money received on each fee item's income account over a period, and the total.
    /// </summary>
    public class PendapatanForm : Form
    {
        private DateTimePicker dariDtp;
        private DateTimePicker sampaiDtp;
        private Button tampilBtn;
        private DataGridView dgPendapatan;
        private Label totalLbl;

        public PendapatanForm()
        {
            InitializeComponent();
        }

        private void tampilBtn_Click(object sender, EventArgs e)
        {
            JurnalClass jurnalClass = new JurnalClass();
            // Both dates are passed without their time part.
            var pendapatans = new KasSekolah().GetSettings("")
                .Select(s => new { s.items, s.akun_pendapatan, jumlah = jurnalClass.TotalKredit(s.akun_pendapatan, dariDtp.Value.Date, sampaiDtp.Value.Date) }).ToList();
            dgPendapatan.DataSource = pendapatans;
            totalLbl.Text = "Total : " + pendapatans.Sum(p => p.jumlah).ToString("N0");
        }

        private void InitializeComponent()
        {
            this.dariDtp = new DateTimePicker() { Name = "dariDtp", Width = 200 };
            this.sampaiDtp = new DateTimePicker() { Name = "sampaiDtp", Width = 200 };
            this.tampilBtn = new Button() { Name = "tampilBtn", Text = "Tampilkan", AutoSize = true };
            this.totalLbl = new Label() { Name = "totalLbl", AutoSize = true, Margin = new Padding(20, 7, 3, 0) };
            this.dgPendapatan = Tampilan.Grid("dgPendapatan");
            FlowLayoutPanel panel = Tampilan.Baris(Tampilan.Judul("Dari"), this.dariDtp,
                Tampilan.Judul("Sampai"), this.sampaiDtp, this.tampilBtn, this.totalLbl);
            this.tampilBtn.Click += new EventHandler(this.tampilBtn_Click);
            this.Controls.Add(this.dgPendapatan);
            this.Controls.Add(panel);
            this.ClientSize = new Size(900, 400);
            this.Name = "PendapatanForm";
            this.Text = "Rekap Terima Uang";
        }
    }
}
