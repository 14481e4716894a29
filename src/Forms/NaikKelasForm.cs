/*
 * Moves students from one class to another: the left grid lists a chosen class in the current
 * school year, the right grid lists a target class, and the buttons shift rows between the two
 * grids. On load, both year pickers are filled from the same list of years. Choosing a year fills
 * that side's class list, and choosing a class fills that side's grid from the database. The
 * target class id is kept in a hidden label until Simpan sends every student number in the right
 * grid to that class. The public oKelas mode sets the button captions and which year is picked as
 * the target.
 */
using PembayaranSekolah.Class;
using Syncfusion.WinForms.Controls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PembayaranSekolah.Forms
{
    public partial class NaikKelasForm : SfForm
    {
        /// <summary>
        /// Mode switch: "naik" and "tinggal" both default the target year to the next year, and any
        /// other value targets the current year. It is read only in GetTahunAjaran during Load, so
        /// a caller must set it before the form is shown.
        /// </summary>
        public String oKelas = "naik";
        public NaikKelasForm()
        {
            InitializeComponent();
            //Title Bar
            this.Style.TitleBar.Height = 26;
            this.Style.TitleBar.BackColor = System.Drawing.Color.White;
            this.Style.TitleBar.IconBackColor = System.Drawing.Color.FromArgb(15, 161, 212);

            this.BackColor = System.Drawing.Color.White;
            this.Style.TitleBar.ForeColor = System.Drawing.ColorTranslator.FromHtml("#343434");
            this.Style.TitleBar.CloseButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.MaximizeButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.MinimizeButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.HelpButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.Style.TitleBar.Font = this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Style.TitleBar.TextHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }
        /// <summary>
        /// Shared data helpers used by every lookup and by the final save.
        /// </summary>
        KelasClass kelasClass = new KelasClass();
        SiswaClass siswa = new SiswaClass();
        private void tahun_ajaranUpDown_SelectedItemChanged(object sender, EventArgs e)
        {
            // Keeps the target year one step after the current year. Both pickers hold the same
            // list, so with years [A, B, C], index 1 sets the target to index 2, but index 2 would
            // give 3, which is not below 3, so the target is left unchanged.
            if (tahun_ajaranNow.SelectedIndex + 1 < tahunAjaranNext.Items.Count)
                tahunAjaranNext.SelectedIndex = tahun_ajaranNow.SelectedIndex + 1;
            GetKelasPerAjaranNow(tahun_ajaranNow.Text);
        }

        private void GetKelasPerAjaranNow(string tahunAjaran)
        {
            // Cleared first so that switching years replaces the class names instead of appending
            // to them.
            KelasSekarangCombo.Items.Clear();
            var lists = new List<tb_kelas>();
            lists = kelasClass.GetKelas(tahunAjaran, 100);

            foreach (var li in lists)
            {
                KelasSekarangCombo.Items.Add(li.kelas);
            }
        }
        private void GetKelasPerAjaranNaik(string tahunAjaran)
        {
            KelasNaikCombo.Items.Clear();
            var lists = new List<tb_kelas>();
            lists = kelasClass.GetKelas(tahunAjaran, 100);

            foreach (var li in lists)
            {
                KelasNaikCombo.Items.Add(li.kelas);
            }
        }
        private void comboKelas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A class is identified by its year together with its name, so the id lookup needs
            // both the current year and the selected class name.
            var idKelas = kelasClass.GetIdKelas(tahun_ajaranNow.Text, KelasSekarangCombo.Text);
            var lists = siswa.GetSiswa("", idKelas);
            // The grid is rebuilt from the query, which discards any rows added or removed by hand
            // on this side.
            dgKelas.Rows.Clear();
            foreach (var li in lists)
            {
                dgKelas.Rows.Add(li.no_induk, li.nama_siswa, li.status_siswa);
            }
        }

        private void GetTahunAjaran()
        {
            tahun_ajaranNow.Items.Clear();
            var lists = new List<String>();
            lists = kelasClass.GetTahunAjaran();

            for (int i = 0; i < lists.Count; i++)
            {
                // Both pickers get identical items, which keeps their indexes aligned for the
                // next-year step in tahun_ajaranUpDown_SelectedItemChanged.
                tahun_ajaranNow.Items.Add(lists[i]);
                tahunAjaranNext.Items.Add(lists[i]);
            }
            // Starting years come from VarGlobal, and the mode decides below whether the target
            // year is the next year or the same year.
            tahun_ajaranNow.Text = VarGlobal.TahunAjaran;

            if (oKelas == "naik")
            {
                tahunAjaranNext.Text = VarGlobal.NextTahunAjaran;
                lulusBtn.Text = "Naik Kelas";
                semuaLulusBtn.Text = "Naik Semua";
            }
            else if (oKelas == "tinggal")
            {
                tahunAjaranNext.Text = VarGlobal.NextTahunAjaran;
                lulusBtn.Text = "Tinggal Kelas";
                semuaLulusBtn.Text = "Tinggal Semua";
            }
            else
            {
                tahunAjaranNext.Text = VarGlobal.TahunAjaran;
                lulusBtn.Text = "Pindah Kelas";
                semuaLulusBtn.Text = "Pindah Semua";
            }
            
        }
        private void NaikKelasForm_Load(object sender, EventArgs e)
        {
            GetTahunAjaran();
        }


        /// <summary>
        /// Moving is blocked until a target class is chosen, since saving needs its id: with none,
        /// this warns and returns true.
        /// </summary>
        private bool KelasTujuanKosong()
        {
            if (KelasNaikCombo.Text != "") return false;
            MessageBox.Show("Tidak Dapat Di Proses Kelas Tujuan Masih Kosong\n\r Jika Belum Ada Kelas Buat Jelas Dulu di Menu Kelas", "Cek Kelas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return true;
        }

        private void lulusBtn_Click(object sender, EventArgs e)
        {
            if (!KelasTujuanKosong())
            {
                // CurrentCell is null when the grid has no rows, so nothing is moved.
                if (dgKelas.CurrentCell == null) return;
                int oRow = dgKelas.CurrentCell.RowIndex;
                // Indexes come from dgKelas's columns, but they also fit dgLulus, because both
                // grids have the same three columns in the same order (number, name, status).
                var noInduk = dgKelas[c_no_induk.Index, oRow].Value.ToString();
                var namaSiswa = dgKelas[c_nama_siswa.Index, oRow].Value.ToString();
                var status = dgKelas[c_status.Index, oRow].Value.ToString();
                dgLulus.Rows.Add(noInduk, namaSiswa, status);
                // The row is removed only after all three values have been read from it.
                dgKelas.Rows.RemoveAt(oRow);
            }
        }

        private void semuaLulusBtn_Click(object sender, EventArgs e)
        {
            if (KelasTujuanKosong()) return;
            // The count is taken once, and rows are only read inside the loop. All rows are
            // cleared afterwards so that removing them does not shift the indexes during the loop.
            int number = dgKelas.Rows.Count;
            for (int i = 0; i < number; i++)
            {
                var noInduk = dgKelas[c_no_induk.Index, i].Value.ToString();
                var namaSiswa = dgKelas[c_nama_siswa.Index, i].Value.ToString();
                var status = dgKelas[c_status.Index, i].Value.ToString();
                dgLulus.Rows.Add(noInduk, namaSiswa, status);
            }
            dgKelas.Rows.Clear();
        }

        private void batalBtn_Click(object sender, EventArgs e)
        {
            // Unlike moving forward, sending rows back needs no target class.
            if (dgLulus.CurrentCell == null) return;
            int oRow = dgLulus.CurrentCell.RowIndex;
            var noInduk = dgLulus[c_no_induk.Index, oRow].Value.ToString();
            var namaSiswa = dgLulus[c_nama_siswa.Index, oRow].Value.ToString();
            var status = dgLulus[c_status.Index, oRow].Value.ToString();
            dgKelas.Rows.Add(noInduk, namaSiswa, status);
            dgLulus.Rows.RemoveAt(oRow);
        }

        private void batalSemuaBtn_Click(object sender, EventArgs e)
        {
            int number = dgLulus.Rows.Count;
            for (int i = 0; i < number; i++)
            {
                var noInduk = dgLulus[c_no_induk.Index, i].Value.ToString();
                var namaSiswa = dgLulus[c_nama_siswa.Index, i].Value.ToString();
                var status = dgLulus[c_status.Index, i].Value.ToString();
                dgKelas.Rows.Add(noInduk, namaSiswa, status);
            }
            // Bulk undo works the same way as semuaLulusBtn_Click: it copies every row first and
            // then clears the grid.
            dgLulus.Rows.Clear();
        }

        private void KelasNaik_SelectedIndexChanged(object sender, EventArgs e)
        {
            var idKelas = kelasClass.GetIdKelas(tahunAjaranNext.Text, KelasNaikCombo.Text);
            var lists = siswa.GetSiswa("", idKelas);
            // The target grid first shows the students already in the chosen class, and moved
            // students are added below them.
            dgLulus.Rows.Clear();
            foreach (var li in lists)
            {
                dgLulus.Rows.Add(li.no_induk, li.nama_siswa, li.status_siswa);
            }
            // The hidden label carries the target class id to luluskanBtn_Click, which reads it at
            // save time.
            idKelasBaruLabel.Text = kelasClass.GetIdKelas(tahunAjaranNext.Text, KelasNaikCombo.Text);
        }

        private void tahunAjaranNext_SelectedItemChanged(object sender, EventArgs e)
        {
            GetKelasPerAjaranNaik(tahunAjaranNext.Text);
        }

        private void tutupFrm_Click(object sender, EventArgs e)
        {
            // Dispose closes the form and releases its controls and components.
            this.Dispose();
        }

        private void luluskanBtn_Click(object sender, EventArgs e)
        {
            // Nothing is saved unless the user answers Yes.
            if (MessageBox.Show("Simpan Kenaikan Kelas", "Naik Kelas", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                var lists1 = new List<tb_siswa>();
                for (int i = 0; i < dgLulus.Rows.Count; i++)
                {
                    // Only the student number is sent. Name and status in the grid are for display
                    // only.
                    lists1.Add(new tb_siswa { no_induk = dgLulus[c_no_induk.Index, i].Value.ToString() });
                }
                // The list holds every row in dgLulus, which includes students loaded from the
                // target class as well as those moved into it.
                kelasClass.NewKelas(lists1, idKelasBaruLabel.Text);
                MessageBox.Show("Kenaikan Kelas ", " Kenaikan Kelas", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
