/*
 * A search dialog that lists students matching the typed text, refreshing the grid on load and on
 * every keystroke. Choosing a row copies its no_induk and no into public fields, which the caller
 * reads after ShowDialog returns.
 */
using PembayaranSekolah.Class;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PembayaranSekolah.Forms.Kelas
{
    /// <summary>
    /// Student search dialog. Choosing a row (double-click or Enter) sets no_induk and no_siswa
    /// and closes; closing without a choice leaves no_induk empty.
    /// </summary>
    public class cariSiswaForm : Form
    {
        public string no_induk = "";
        public int no_siswa = 0;
        private SiswaClass siswaClass = new SiswaClass();
        private TextBox cariTxt;
        private DataGridView dgSiswa;

        public cariSiswaForm()
        {
            InitializeComponent();
        }

        private void Cari()
        {
            dgSiswa.DataSource = siswaClass.GetSiswa(cariTxt.Text);
        }

        private void Pilih()
        {
            // When no student row is current, nothing is chosen and the dialog stays open.
            if (!(dgSiswa.CurrentRow?.DataBoundItem is tb_siswa siswa)) return;
            no_induk = siswa.no_induk;
            no_siswa = siswa.no;
            Close();
        }

        private void dgSiswa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Pilih();
                // Marks the Enter key as used by this handler once the choice is made.
                e.Handled = true;
            }
        }

        private void InitializeComponent()
        {
            this.cariTxt = new TextBox() { Name = "cariTxt", Dock = DockStyle.Top };
            this.dgSiswa = Tampilan.Grid("dgSiswa");
            this.cariTxt.TextChanged += (s, e) => Cari();
            this.dgSiswa.CellDoubleClick += (s, e) => Pilih();
            this.dgSiswa.KeyDown += new KeyEventHandler(this.dgSiswa_KeyDown);
            this.Controls.Add(this.dgSiswa);
            this.Controls.Add(this.cariTxt);
            this.ClientSize = new Size(800, 400);
            this.Name = "cariSiswaForm";
            this.Text = "Cari Siswa";
            this.Load += (s, e) => Cari();
        }
    }
}
