/*
 * Manages the classes of one school year through KelasClass and a single grid. On load, both year
 * combos get the same list of years, and selecting the current year triggers LoadKelas through the
 * SelectedIndexChanged handler. Selecting a grid row copies its name and level into the edit
 * fields. Each add, edit, delete or copy calls KelasClass and then Pesan, which shows
 * KelasClass.pesan and reloads the grid for the year in the top combo.
 */
using PembayaranSekolah.Class;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PembayaranSekolah.Forms.Kelas
{
    /// <summary>
    /// Classes of a school year: list, add, edit, delete, and copy all of them to another year.
    /// </summary>
    public class KelasForm : Form
    {
        private KelasClass kelasClass = new KelasClass();
        private ComboBox tahunAjaranCombo;
        private ComboBox tahunTujuanCombo;
        private DataGridView dgKelas;
        private TextBox kelasTxt;
        private NumericUpDown tingkatNum;
        private Button tambahBtn;
        private Button ubahBtn;
        private Button hapusBtn;
        private Button copyBtn;

        public KelasForm()
        {
            InitializeComponent();
        }

        private void KelasForm_Load(object sender, EventArgs e)
        {
            List<string> tahunAjarans = kelasClass.GetTahunAjaran();
            tahunAjaranCombo.Items.AddRange(tahunAjarans.ToArray());
            tahunTujuanCombo.Items.AddRange(tahunAjarans.ToArray());
            // Assigning SelectedItem fires SelectedIndexChanged, which loads the grid. If
            // VarGlobal.TahunAjaran is not in the list, no year is selected and the grid is not
            // loaded.
            tahunAjaranCombo.SelectedItem = VarGlobal.TahunAjaran;
        }

        private void LoadKelas()
        {
            dgKelas.DataSource = kelasClass.GetKelas(tahunAjaranCombo.Text);
        }

        private tb_kelas KelasTerpilih()
        {
            // CurrentRow is null on an empty grid, and the as cast gives null for any other bound
            // type, so callers need only one null check.
            return dgKelas.CurrentRow?.DataBoundItem as tb_kelas;
        }

        private void Pesan()
        {
            MessageBox.Show(kelasClass.pesan, "Kelas", MessageBoxButtons.OK, MessageBoxIcon.Information);
            LoadKelas();
        }

        private void dgKelas_SelectionChanged(object sender, EventArgs e)
        {
            tb_kelas kelas = KelasTerpilih();
            if (kelas == null) return;
            kelasTxt.Text = kelas.kelas;
            // Value throws ArgumentOutOfRangeException for a tingkat outside 0 to 99, the range
            // set in InitializeComponent.
            tingkatNum.Value = kelas.tingkat;
        }

        private void tambahBtn_Click(object sender, EventArgs e)
        {
            // tingkat is parsed from the control's text, not read from Value, and the new class
            // goes into the year shown in the top combo.
            kelasClass.KelasInsert(new tb_kelas { kelas = kelasTxt.Text, tingkat = int.Parse(tingkatNum.Text), tahun_ajaran = tahunAjaranCombo.Text });
            Pesan();
        }

        private void ubahBtn_Click(object sender, EventArgs e)
        {
            tb_kelas kelas = KelasTerpilih();
            if (kelas == null) return;
            // tahun_ajaran is not set on this object; only the id, name and level come from the
            // form.
            kelasClass.KelasUpdate(new tb_kelas { id_kelas = kelas.id_kelas, kelas = kelasTxt.Text, tingkat = int.Parse(tingkatNum.Text) });
            Pesan();
        }

        private void hapusBtn_Click(object sender, EventArgs e)
        {
            tb_kelas kelas = KelasTerpilih();
            if (kelas == null) return;
            kelasClass.KelasHapus(kelas);
            Pesan();
        }

        private void copyBtn_Click(object sender, EventArgs e)
        {
            if (tahunTujuanCombo.Text == "") return;
            // The source classes are read again from the database for the year in the top combo,
            // not taken from the grid rows.
            kelasClass.CopyKelas(kelasClass.GetKelas(tahunAjaranCombo.Text), tahunTujuanCombo.Text);
            Pesan();
        }

        private void InitializeComponent()
        {
            this.tahunAjaranCombo = new ComboBox() { Name = "tahunAjaranCombo", DropDownStyle = ComboBoxStyle.DropDownList, Width = 130 };
            this.kelasTxt = new TextBox() { Name = "kelasTxt", Width = 120 };
            this.tingkatNum = new NumericUpDown() { Name = "tingkatNum", Width = 50, Maximum = 99 };
            this.tambahBtn = new Button() { Name = "tambahBtn", Text = "Tambah" };
            this.ubahBtn = new Button() { Name = "ubahBtn", Text = "Ubah" };
            this.hapusBtn = new Button() { Name = "hapusBtn", Text = "Hapus" };
            this.tahunTujuanCombo = new ComboBox() { Name = "tahunTujuanCombo", DropDownStyle = ComboBoxStyle.DropDownList, Width = 130 };
            this.copyBtn = new Button() { Name = "copyBtn", Text = "Copy Kelas", AutoSize = true };
            this.dgKelas = Tampilan.Grid("dgKelas");
            FlowLayoutPanel panel = Tampilan.Baris(Tampilan.Judul("Tahun Ajaran"), this.tahunAjaranCombo,
                Tampilan.Judul("Kelas"), this.kelasTxt,
                Tampilan.Judul("Tingkat"), this.tingkatNum,
                this.tambahBtn, this.ubahBtn, this.hapusBtn,
                Tampilan.Judul("Ke Tahun Ajaran"), this.tahunTujuanCombo, this.copyBtn);
            this.tahunAjaranCombo.SelectedIndexChanged += (s, e) => LoadKelas();
            this.dgKelas.SelectionChanged += new EventHandler(this.dgKelas_SelectionChanged);
            this.tambahBtn.Click += new EventHandler(this.tambahBtn_Click);
            this.ubahBtn.Click += new EventHandler(this.ubahBtn_Click);
            this.hapusBtn.Click += new EventHandler(this.hapusBtn_Click);
            this.copyBtn.Click += new EventHandler(this.copyBtn_Click);
            this.Controls.Add(this.dgKelas);
            this.Controls.Add(panel);
            this.ClientSize = new Size(1000, 450);
            this.Name = "KelasForm";
            this.Text = "Daftar Kelas";
            this.Load += new EventHandler(this.KelasForm_Load);
        }
    }
}
