/*
 * A payment dialog shows the amount due, reads the amount paid and shows the change. It then saves
 * the payment through a shared KasSekolah object in one of three ways: save and show a message,
 * save and open a receipt report, or save and print a 32-column slip on the printer named
 * "POS-58". The caller must set siswa_Bayar, and _Nota for saving, before the form loads;
 * Itemsbayar is needed only for the small slip. batal is set only when the user cancels.
 */
using Syncfusion.WinForms.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PembayaranSekolah.Class;
using ESC_POS_USB_NET.Printer;

namespace PembayaranSekolah.Forms.Keuangan
{
    public partial class bayarSekolahForm : SfForm
    {
        /// <summary>
        /// Read in the Load handler, so it must be set before the form is shown or loading fails.
        /// </summary>
        public tb_siswa_bayar siswa_Bayar { get; set;}
        public tb_bayar__nota _Nota { get; set; }
        /// <summary>
        /// Printed by the small-slip path, which takes the header fields from the first item, so
        /// this list must hold at least one item there.
        /// </summary>
        public List<pembayaranItems> Itemsbayar { get; set; }
        /// <summary>
        /// Set true only by the Batal button; the save paths dispose the form and leave it false.
        /// </summary>
        public bool batal  { get; set; }
        /// <summary>
        /// One instance serves every save path and also supplies the pesan message and the
        /// terbilang text for the slip.
        /// </summary>
        KasSekolah kas = new KasSekolah();

        public bayarSekolahForm()
        {
            InitializeComponent();
            // Title-bar styling is applied after InitializeComponent so it replaces the designer
            // settings.
            Style.TitleBar.Height = 26;

            Style.TitleBar.BackColor = Color.White;
            Style.TitleBar.IconBackColor =
                System.Drawing.Color.FromArgb(15, 161,
                212);

            this.BackColor =
            System.Drawing.Color.White;
            Style.TitleBar.ForeColor =
               System.Drawing.ColorTranslator.FromHtml("#343434");

            Style.TitleBar.CloseButtonForeColor =
                System.Drawing.Color.DarkGray;

            Style.TitleBar.MaximizeButtonForeColor = 
                System.Drawing.Color.DarkGray;

            Style.TitleBar.MinimizeButtonForeColor =
                System.Drawing.Color.DarkGray;

            Style.TitleBar.HelpButtonForeColor =
                System.Drawing.Color.DarkGray;

            Style.TitleBar.IconHorizontalAlignment =
                System.Windows.Forms.HorizontalAlignment.Left;

            Style.TitleBar.Font = this.Font = new Font("Microsoft Sans Serif",
                11,
                FontStyle.Regular,
                GraphicsUnit.Point,
                ((byte)(0)));

            Style.TitleBar.TextHorizontalAlignment =
                System.Windows.Forms.HorizontalAlignment.Left;

            Style.TitleBar.TextVerticalAlignment =
                System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }

        private void currencyTextBox2_TextChanged(object sender, EventArgs e)
        {
            // Change is paid minus total with no clamping, for example 500000 - 350000 = 150000,
            // while 300000 paid against 350000 shows -50000.
            kembaliDec.DecimalValue = currencyTextBox2.DecimalValue - totalDec.DecimalValue;
        }

        private void sfSimpan_Click(object sender, EventArgs e)
        {
            kas.simpanBayar(siswa_Bayar, _Nota);
           
            // The message text comes from kas.pesan, which is read after the save call returns.
            MessageBox.Show(" Data " +kas.pesan, "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.Dispose();
        }

        private void bayarSekolahForm_Load(object sender, EventArgs e)
        {
            // The total box is disabled in the designer, so this copy is the only way the amount
            // due gets set.
            totalDec.DecimalValue = siswa_Bayar.total_bayar;
        }

        private void batalBtn_Click(object sender, EventArgs e)
        {
            batal = true;
            Close();
        }

        private void sfButton1_Click(object sender, EventArgs e)
        {
            using reportNota frmNota = new reportNota();
            // The string returned by the save becomes the receipt number that the report gets
            // before it is shown.
            string no = kas.simpanBayar(siswa_Bayar, _Nota);
            frmNota.no_bayar = no;
            frmNota.ShowDialog();
            this.Dispose();
        }

        private void sfButton2_Click(object sender, EventArgs e)
        {
            kas.simpanBayar(siswa_Bayar, _Nota);
            CetakKecil("POS-58", Itemsbayar, totalDec.DecimalValue);


            this.Dispose();
        }

        void CetakKecil(string nama, List<pembayaranItems> items, decimal total)
        {
            var printer = new ESC_POS_USB_NET.Printer.Printer(
                nama,
                "IBM860");


            printer.AlignCenter();
            printer.Append("SEKOLAH CONTOH");
            printer.Append("KOTA CONTOH");

            printer.AlignLeft();
            // Reads items[0], so an empty list throws here before anything is printed.
            printer.Append("Nama    :" + items[0].nama);
            printer.Append("kelas   :" + items[0].kelas);
            printer.Append("tanggal :" + items[0].tanggal);
            printer.Append("Items                    Jumlah");
            printer.Append("--------------------------------");

            foreach (var item in items)
            {
                string left = item.pembayaran + " " + item.bulan;
                string right = item.jumlah;

                // Pads each row to 32 characters; "SPP Januari" (11) and "150000" (6) get 15
                // spaces. The minimum of 1 keeps long rows from making a negative count, which new
                // string would reject.
                int space = 32 - left.Length - right.Length;
                if (space < 1) space = 1;

                printer.Append(left + new string(' ', space) + right);
            }

            printer.AlignLeft();
            printer.Append("--------------------------------");

            string label = "Total";
            // N0 formats the total with no decimals and the current culture's digit grouping.
            string value = total.ToString("N0");

            int pad = 32 - label.Length - value.Length;
            if (pad < 1) pad = 1;

            printer.Append(label + new string(' ', pad) + value);


            printer.Append("");
            printer.Append("Terbilang : ");
            printer.Append(kas.terbilang(total));
            printer.Append("");
            printer.Append("");
            printer.Append("");
            printer.Append("-");
            
            // save and print
            printer.PrintDocument();

            // Runs as a separate print job after the slip and adds blank lines and a separator
            // line.
            cetak();
        }

        void cetak()
        {
            var printer = new ESC_POS_USB_NET.Printer.Printer(
              "POS-58",
              "IBM860");

            printer.Append("");
            printer.Append("");
            printer.Separator('-');
            printer.PrintDocument();
        }
    }
}
