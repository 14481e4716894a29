/*
 * A graduation screen for the top grade of a school year. On load, GetTahunAjaran fills both year
 * pickers. Changing the left year reloads the class list through GetKelasPerAjaran, and choosing a
 * class fills dgKelas with its students. Buttons and double-clicks move rows between dgKelas and
 * dgLulus, singly or all at once, by copying the three cell values and removing the source row, so
 * these moves change only the grids. Only luluskanBtn_Click passes data back, sending the student
 * numbers in dgLulus with the following year to kelasClass.LulusKelas.
 */
using PembayaranSekolah.Class;
using Syncfusion.WinForms.Controls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PembayaranSekolah.Forms.Kelas
{
    public partial class KelulusanForm : SfForm
    {
        /// <summary>
        /// Serves the year and class lookups and the final save; its pesan text is read right after
        /// LulusKelas returns.
        /// </summary>
        KelasClass kelasClass = new KelasClass();
        /// <summary>
        /// Used only to load students into dgKelas; inside luluskanBtn_Click a local list with the
        /// same name hides it.
        /// </summary>
        SiswaClass siswa = new SiswaClass();

        public KelulusanForm()
        {
            InitializeComponent();

            Style.TitleBar.Height = 26;
            Style.TitleBar.BackColor = System.Drawing.Color.White;
            Style.TitleBar.IconBackColor = System.Drawing.Color.FromArgb(15, 161, 212);
            BackColor = System.Drawing.Color.White;
            Style.TitleBar.ForeColor = System.Drawing.ColorTranslator.FromHtml("#343434");
            Style.TitleBar.CloseButtonForeColor = System.Drawing.Color.DarkGray;
            Style.TitleBar.MaximizeButtonForeColor = System.Drawing.Color.DarkGray;
            Style.TitleBar.MinimizeButtonForeColor = System.Drawing.Color.DarkGray;
            Style.TitleBar.HelpButtonForeColor = System.Drawing.Color.DarkGray;
            Style.TitleBar.IconHorizontalAlignment = HorizontalAlignment.Left;
            // The chained assignment gives the title bar and the form itself the same font object.
            Style.TitleBar.Font = Font = new System.Drawing.Font("Microsoft Sans Serif", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Style.TitleBar.TextHorizontalAlignment = HorizontalAlignment.Center;
            Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }

        private void dgKelas_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {

        }

        private void tutupFrm_Click(object sender, EventArgs e)
        {
            // Disposing closes the form, so any rows in dgLulus that were not saved are discarded.
            this.Dispose();
        }

        private void sfButton1_Click(object sender, EventArgs e)
        {
            // CurrentCell is null when the grid is empty or has no selection, and then the click
            // does nothing.
            if (dgKelas.CurrentCell != null)
            {
                int baris = dgKelas.CurrentCell.RowIndex;
                string no_induk = dgKelas[c_no_induk.Index, baris].Value.ToString();
                string nama_siswa = dgKelas[c_nama_siswa.Index, baris].Value.ToString();
                string status = dgKelas[c_status.Index, baris].Value.ToString();

                // The row is added to the other grid before it is removed here, so a student is
                // never in both grids or in neither.
                dgLulus.Rows.Add(no_induk, nama_siswa, status);
                dgKelas.Rows.RemoveAt(baris);
            }
        }

        private void tahun_ajaranUpDown_SelectedItemChanged(object sender, EventArgs e)
        {
            GetKelasPerAjaran(tahun_ajaranUpDown.Text);
            // The following school year is the item after the chosen one. This relies on
            // GetTahunAjaran filling both lists with the same years in the same order. On the last
            // year there is no next item, so the following year is left unchanged.
            if (tahun_ajaranUpDown.SelectedIndex + 1 < tahunAjaranNext.Items.Count)
                tahunAjaranNext.SelectedIndex = tahun_ajaranUpDown.SelectedIndex + 1;
        }

        private void GetKelasPerAjaran(string tahunAjaran)
        {
            comboKelas.Items.Clear();
            List<tb_kelas> lists = new List<tb_kelas>();
            // GetTingkatAtas runs first, and its result selects which grade of classes GetKelas
            // returns for that year.
            lists = kelasClass.GetKelas(tahunAjaran, kelasClass.GetTingkatAtas(tahunAjaran));
            foreach (var item in lists)
            {
                comboKelas.Items.Add(item.kelas);
            }
        }

        private void comboKelas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The class id is found from both the year text and the class name, so the same class
            // name in another year resolves to a different id.
            string id_kelas = kelasClass.GetIdKelas(tahun_ajaranUpDown.Text, comboKelas.Text);
            List<tb_siswa> lists = siswa.GetSiswa("", id_kelas);
            // Clearing first means choosing a class again replaces the rows rather than appending
            // duplicates.
            dgKelas.Rows.Clear();
            foreach (var item in lists)
            {
                dgKelas.Rows.Add(item.no_induk, item.nama_siswa, item.status_siswa);
            }
        }

        private void GetTahunAjaran()
        {
            tahun_ajaranUpDown.Items.Clear();
            List<string> lists = new List<string>();
            lists = kelasClass.GetTahunAjaran();
            // Adding the same years to both pickers in the same order keeps their indexes aligned.
            for (int i = 0; i < lists.Count; i++)
            {
                tahun_ajaranUpDown.Items.Add(lists[i]);
                tahunAjaranNext.Items.Add(lists[i]);
            }
            tahun_ajaranUpDown.Text = VarGlobal.TahunAjaran;
            tahunAjaranNext.Text = VarGlobal.NextTahunAjaran;
        }
        private void KelulusanForm_Load(object sender, EventArgs e)
        {
            GetTahunAjaran();
        }

        private void batalBtn_Click(object sender, EventArgs e)
        {
            if (dgLulus.CurrentCell != null)
            {
                int baris = dgLulus.CurrentCell.RowIndex;
                // The dgKelas column indexes also work on dgLulus because both grids add their
                // three columns in the same order, giving indexes 0, 1 and 2.
                string no_induk = dgLulus[c_no_induk.Index, baris].Value.ToString();
                string nama_siswa = dgLulus[c_nama_siswa.Index, baris].Value.ToString();
                string status = dgLulus[c_status.Index, baris].Value.ToString();

                dgKelas.Rows.Add(no_induk, nama_siswa, status);
                dgLulus.Rows.RemoveAt(baris);
            }
        }

        private void dgKelas_DoubleClick(object sender, EventArgs e)
        {
            // Reuses the button handler, so a double-click follows the same null check and move as
            // the button.
            lulusBtn.PerformClick();
        }

        private void dgLulus_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            batalBtn.PerformClick();
        }

        private void semuaLulusBtn_Click(object sender, EventArgs e)
        {
            // The count is taken once and rows are read by index without removing any, then
            // cleared in one step. With 3 rows, rows 0, 1 and 2 are copied, then all are cleared.
            int jumlahBaris = dgKelas.Rows.Count;

            for (int i = 0; i < jumlahBaris; i++)
            {
                string no_induk = dgKelas[c_no_induk.Index, i].Value.ToString();
                string nama_siswa = dgKelas[c_nama_siswa.Index, i].Value.ToString();
                string status = dgKelas[c_status.Index, i].Value.ToString();

                dgLulus.Rows.Add(no_induk, nama_siswa, status);
            }
            dgKelas.Rows.Clear();
        }

        private void batalSemuaBtn_Click(object sender, EventArgs e)
        {
            int jumlahBaris = dgLulus.Rows.Count;

            for (int i = 0; i < jumlahBaris; i++)
            {
                string no_induk = dgLulus[c_no_induk.Index, i].Value.ToString();
                string nama_siswa = dgLulus[c_nama_siswa.Index, i].Value.ToString();
                string status = dgLulus[c_status.Index, i].Value.ToString();

                dgKelas.Rows.Add(no_induk, nama_siswa, status);
            }
            dgLulus.Rows.Clear();
        }

        private void luluskanBtn_Click(object sender, EventArgs e)
        {
            List<tb_siswa> siswa = new List<tb_siswa>();
            for (int i = 0; i < dgLulus.Rows.Count; i++)
            {
                // Only no_induk is set; the other fields of each record keep their default values.
                siswa.Add(new tb_siswa
                {
                    no_induk = dgLulus[c_no_induk.Index, i].Value.ToString(),
                });
            }
            // The year sent is the following one shown in tahunAjaranNext, not the year the class
            // was loaded from.
            kelasClass.LulusKelas(siswa, tahunAjaranNext.Text);
            MessageBox.Show(kelasClass.pesan, "Tersimpan", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
