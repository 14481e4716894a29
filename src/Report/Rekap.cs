/*
 * Shows the tb_rekap_pertahun rows for one school year. The years come from RekapClass.Tahun on
 * load, and each selection reloads the grid with GetRekapDT for the chosen value.
 */
using PembayaranSekolah.Class;
using PembayaranSekolah.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PembayaranSekolah.Report
{
    /// <summary>
    /// The yearly recap of tb_rekap_pertahun for a chosen school year.
    /// </summary>
    public class Rekap : Form
    {
        private RekapClass rekapClass = new RekapClass();
        private ComboBox tahunAjaranCombo;
        private DataGridView dgRekap;

        public Rekap()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.tahunAjaranCombo = new ComboBox() { Name = "tahunAjaranCombo", DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "tahun_ajaran", ValueMember = "tahun_ajaran", Width = 130 };
            this.dgRekap = Tampilan.Grid("dgRekap");
            FlowLayoutPanel panel = Tampilan.Baris(Tampilan.Judul("Tahun Ajaran"), this.tahunAjaranCombo);
            this.tahunAjaranCombo.SelectedIndexChanged += (s, e) => dgRekap.DataSource = rekapClass.GetRekapDT(tahunAjaranCombo.SelectedValue as string);
            this.Controls.Add(this.dgRekap);
            this.Controls.Add(panel);
            this.ClientSize = new Size(900, 400);
            this.Name = "Rekap";
            this.Text = "Rekap per Tahun Ajaran";
            this.Load += (s, e) => tahunAjaranCombo.DataSource = rekapClass.Tahun();
        }
    }
}
