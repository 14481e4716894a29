/*
 * Shows a student's payment history. The search button opens cariSiswaForm as a dialog, then reads
 * the chosen student's name and the rows of Pembayaran.GetHistory, showing the name of each row's
 * fee item in place of its id_biaya.
 */
using PembayaranSekolah.Class;
using PembayaranSekolah.Forms.Kelas;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PembayaranSekolah.Forms.Keuangan
{
    /// <summary>
    /// A student's tariffs with what is paid and what is left.
    /// </summary>
    public class HistoryForm : Form
    {
        private Button cariBtn;
        private Label namaLbl;
        private DataGridView dgHistory;

        public HistoryForm()
        {
            InitializeComponent();
        }

        private void cariBtn_Click(object sender, EventArgs e)
        {
            using cariSiswaForm cari = new cariSiswaForm();
            cari.ShowDialog();
            // An empty no_induk means the dialog closed without a choice, so the label and the
            // grid keep what they showed before.
            if (cari.no_induk == "") return;
            namaLbl.Text = cari.no_induk + " - " + new SiswaClass().GetSiswaPersonal(cari.no_siswa).nama_siswa;
            // The rows carry id_biaya; its fee item is named in the settings list.
            var settings = new KasSekolah().GetSettings("");
            // Find scans the settings list once per row. A row whose id_biaya has no matching
            // setting shows an empty items cell instead of failing. The anonymous type fixes the
            // grid's columns and their order.
            dgHistory.DataSource = new Pembayaran().GetHistory(cari.no_siswa)
                .Select(p => new { p.tahun_ajaran, p.kelas, items = settings.Find(s => s.id == p.id_biaya)?.items, p.tgl_tarif, p.jumlah, p.tgl_bayar, p.sudah_bayar, p.sisa }).ToList();
        }

        private void InitializeComponent()
        {
            this.cariBtn = new Button() { Name = "cariBtn", Text = "Cari Siswa", AutoSize = true };
            this.namaLbl = new Label() { Name = "namaLbl", AutoSize = true, Margin = new Padding(3, 7, 3, 0) };
            this.dgHistory = Tampilan.Grid("dgHistory");
            FlowLayoutPanel panel = Tampilan.Baris(this.cariBtn, this.namaLbl);
            this.cariBtn.Click += new EventHandler(this.cariBtn_Click);
            this.Controls.Add(this.dgHistory);
            this.Controls.Add(panel);
            this.ClientSize = new Size(1000, 450);
            this.Name = "HistoryForm";
            this.Text = "History Pembayaran";
        }
    }
}
