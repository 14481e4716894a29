/*
 * Loads one saved receipt and shows it as fixed-width text. On load, the header row and its detail
 * lines are read by no_bayar, and the total is summed from the details. The text is built line by
 * line into a read-only monospace box, so the padded columns line up.
 */
using Dapper;
using MySqlConnector;
using PembayaranSekolah.Class;
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace PembayaranSekolah.Forms.Keuangan
{
    /// <summary>
    /// Shows the receipt saved under no_bayar: student, class, date, items with their months, the
    /// total and the total in words.
    /// </summary>
    public class reportNota : Form
    {
        public string no_bayar { get; set; }
        private TextBox notaTxt;

        public reportNota()
        {
            InitializeComponent();
        }

        private void reportNota_Load(object sender, EventArgs e)
        {
            tb_bayar__nota nota;
            using (var connection = new MySqlConnection(VarGlobal.Constring))
            {
                nota = connection.QueryFirstOrDefault<tb_bayar__nota>("SELECT no_bayar,tgl_bayar,no_induk,no_siswa,siswa,kelas,tahun_ajaran FROM tb_bayar_nota WHERE no_bayar=@no_bayar", new { no_bayar });
                // If no receipt exists under no_bayar, the method returns and the box stays empty.
                if (nota == null) return;
                nota.details = connection.Query<tb_bayar_nota_dtl>("SELECT no_bayar,item_bayar,bulan_nota,jumlah FROM tb_bayar_nota_dtl WHERE no_bayar=@no_bayar", new { no_bayar }).ToList();
            }
            decimal total = nota.details.Sum(d => d.jumlah);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("No Bayar     : " + nota.no_bayar);
            sb.AppendLine("Nama         : " + nota.siswa);
            sb.AppendLine("Kelas        : " + nota.kelas);
            sb.AppendLine("Tanggal      : " + nota.tgl_bayar.ToString("dd-MM-yyyy"));
            sb.AppendLine("Tahun Ajaran : " + nota.tahun_ajaran);
            sb.AppendLine(new string('-', 60));
            foreach (var d in nota.details)
            {
                // The item is left-aligned in 20 characters and the month in 25, and the amount is
                // right-aligned in 12 with group separators. Under an English culture, 1500000
                // shows as 1,500,000.
                sb.AppendLine(string.Format("{0,-20} {1,-25} {2,12:N0}", d.item_bayar, d.bulan_nota, d.jumlah));
            }
            sb.AppendLine(new string('-', 60));
            sb.AppendLine(string.Format("{0,-46} {1,12:N0}", "Total", total));
            sb.AppendLine("Terbilang : " + new KasSekolah().terbilang(total));
            notaTxt.Text = sb.ToString();
            // Moves the caret to the start, so the text shows from its top with nothing selected.
            notaTxt.Select(0, 0);
        }

        private void InitializeComponent()
        {
            this.notaTxt = new TextBox() { Name = "notaTxt", Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Font = new Font(FontFamily.GenericMonospace, 10f) };
            this.Controls.Add(this.notaTxt);
            this.ClientSize = new Size(620, 420);
            this.Name = "reportNota";
            this.Text = "Nota Pembayaran";
            this.Load += new EventHandler(this.reportNota_Load);
        }
    }
}
