/*
 * Edits student records through SiswaClass, with a fill-in panel on the left, a search bar and a
 * grid. The field noSiswa decides what a save does. Kosong resets it to 0, so the next save
 * inserts; a double-click loads that student through GetSiswaPersonal, stores its number and turns
 * the save into an update. The class filter and the name search exclude each other: a chosen class
 * lists that class with an empty search text, while Cari clears the filter and lists by the typed
 * text. Class lists come from the current school year only.
 */
using PembayaranSekolah.Class;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PembayaranSekolah.Forms.Kelas
{
    /// <summary>
    /// Students: search and list, add a new one, or load one from the list and save it again.
    /// </summary>
    public class SiswaForm : Form
    {
        private SiswaClass siswaClass = new SiswaClass();
        private KelasClass kelasClass = new KelasClass();
        /// <summary>0 while a new student is entered, else the `no` of the loaded one.</summary>
        private int noSiswa = 0;
        private TextBox cariTxt;
        private Button cariBtn;
        private ComboBox kelasFilterCombo;
        private DataGridView dgSiswa;
        private TableLayoutPanel isianPanel;
        private TextBox noIndukTxt, namaTxt, nikTxt, nisnTxt, tempatLahirTxt, masukTahunTxt, alamatTxt;
        private TextBox namaAyahTxt, hpAyahTxt, namaIbuTxt, hpIbuTxt, catatanTxt;
        private ComboBox jenisKelaminCombo, kelasCombo, statusCombo;
        private DateTimePicker tglLahirDtp;
        private Button baruBtn;
        private Button simpanBtn;

        public SiswaForm()
        {
            InitializeComponent();
        }

        private void SiswaForm_Load(object sender, EventArgs e)
        {
            // Both combos list the classes of VarGlobal.TahunAjaran. The filter gets its own copy
            // of the list so the two combos do not share one binding position and move together.
            List<tb_kelas> kelases = kelasClass.GetKelas(VarGlobal.TahunAjaran);
            kelasCombo.DataSource = kelases;
            kelasFilterCombo.DataSource = new List<tb_kelas>(kelases);
            // The filter starts empty, and its handler is attached on the next line only after
            // that, so binding and clearing it do not call LoadSiswa early.
            kelasFilterCombo.SelectedIndex = -1;
            kelasFilterCombo.SelectedIndexChanged += (s, ev) => LoadSiswa();
            Kosong();
            LoadSiswa();
        }

        private void LoadSiswa()
        {
            // SelectedValue is the chosen class's id_kelas, or null when no class is chosen, and
            // the form then falls back to the name search. The as cast also gives null if the id
            // is not a string.
            string idKelas = kelasFilterCombo.SelectedValue as string;
            dgSiswa.DataSource = idKelas == null ? siswaClass.GetSiswa(cariTxt.Text) : siswaClass.GetSiswa("", idKelas);
        }

        private void Kosong()
        {
            noSiswa = 0;
            // Only the TextBox children of the fill-in panel are cleared here; the combos and the
            // date picker are reset one by one below.
            foreach (Control control in isianPanel.Controls)
            {
                if (control is TextBox) control.Text = "";
            }
            // Index 0 picks "L" and "Aktif", the first items added in InitializeComponent.
            jenisKelaminCombo.SelectedIndex = 0;
            statusCombo.SelectedIndex = 0;
            tglLahirDtp.Value = DateTime.Today;
            kelasCombo.Enabled = masukTahunTxt.Enabled = true;
            noIndukTxt.Focus();
        }

        private void dgSiswa_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the row's no is used. The full record is read again with GetSiswaPersonal, so
            // the fields come from the database rather than from the grid row.
            if (!(dgSiswa.CurrentRow?.DataBoundItem is tb_siswa baris)) return;
            tb_siswa siswa = siswaClass.GetSiswaPersonal(baris.no);
            noSiswa = siswa.no;
            // SiswaUpdate does not write the class or Masuk Tahun: a student changes class through
            // Pindah Kelas, so both are set for a new student only.
            kelasCombo.Enabled = masukTahunTxt.Enabled = false;
            noIndukTxt.Text = siswa.no_induk;
            namaTxt.Text = siswa.nama_siswa;
            jenisKelaminCombo.Text = siswa.jenis_kelamin;
            nikTxt.Text = siswa.nik;
            nisnTxt.Text = siswa.nisn;
            tempatLahirTxt.Text = siswa.tempat_lahir;
            // A birth date not later than the picker's MinDate, such as an unset
            // DateTime.MinValue, is skipped because assigning it would throw. The picker then
            // keeps the date it already shows.
            if (siswa.tgl_lahir > tglLahirDtp.MinDate) tglLahirDtp.Value = siswa.tgl_lahir;
            kelasCombo.SelectedValue = siswa.id_kelas;
            masukTahunTxt.Text = siswa.masuk_tahun;
            alamatTxt.Text = siswa.alamat;
            namaAyahTxt.Text = siswa.nama_ayah;
            hpAyahTxt.Text = siswa.nomer_hp_ayah;
            namaIbuTxt.Text = siswa.nama_ibu;
            hpIbuTxt.Text = siswa.nomer_hp_ibu;
            catatanTxt.Text = siswa.catatan;
            statusCombo.Text = siswa.status_siswa;
        }

        private void simpanBtn_Click(object sender, EventArgs e)
        {
            tb_siswa siswa = new tb_siswa
            {
                no = noSiswa,
                no_induk = noIndukTxt.Text,
                nama_siswa = namaTxt.Text,
                jenis_kelamin = jenisKelaminCombo.Text,
                nik = nikTxt.Text,
                nisn = nisnTxt.Text,
                tempat_lahir = tempatLahirTxt.Text,
                tgl_lahir = tglLahirDtp.Value.Date,
                id_kelas = kelasCombo.SelectedValue as string,
                masuk_tahun = masukTahunTxt.Text,
                alamat = alamatTxt.Text,
                nama_ayah = namaAyahTxt.Text,
                nomer_hp_ayah = hpAyahTxt.Text,
                nama_ibu = namaIbuTxt.Text,
                nomer_hp_ibu = hpIbuTxt.Text,
                catatan = catatanTxt.Text,
                status_siswa = statusCombo.Text
            };
            // Neither save changes noSiswa. After an insert it is still 0, so another click
            // inserts another student; after an update it still points at the same student.
            if (noSiswa == 0)
            {
                siswaClass.SiswaInsert(siswa);
            }
            else
            {
                siswaClass.SiswaUpdate(siswa);
            }
            // pesan holds whatever SiswaInsert or SiswaUpdate left in it.
            MessageBox.Show(siswaClass.pesan, "Data Siswa", MessageBoxButtons.OK, MessageBoxIcon.Information);
            LoadSiswa();
        }

        /// <summary>
        /// Adds a label and its control as one row of the two-column panel and returns the control
        /// with the type it was passed as, so each field is created and stored in one line. The
        /// order of calls sets the order of the rows.
        /// </summary>
        private T Isian<T>(T control, string nama, string label) where T : Control
        {
            control.Name = nama;
            control.Width = 220;
            isianPanel.Controls.Add(new Label() { Text = label, AutoSize = true, Margin = new Padding(3, 6, 3, 0) });
            isianPanel.Controls.Add(control);
            return control;
        }

        private void InitializeComponent()
        {
            this.isianPanel = new TableLayoutPanel() { Dock = DockStyle.Left, Width = 340, ColumnCount = 2, AutoScroll = true };
            this.noIndukTxt = Isian(new TextBox(), "noIndukTxt", "No Induk");
            this.namaTxt = Isian(new TextBox(), "namaTxt", "Nama Siswa");
            this.jenisKelaminCombo = Isian(new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList }, "jenisKelaminCombo", "Jenis Kelamin");
            this.jenisKelaminCombo.Items.AddRange(new object[] { "L", "P" });
            this.nikTxt = Isian(new TextBox(), "nikTxt", "NIK");
            this.nisnTxt = Isian(new TextBox(), "nisnTxt", "NISN");
            this.tempatLahirTxt = Isian(new TextBox(), "tempatLahirTxt", "Tempat Lahir");
            this.tglLahirDtp = Isian(new DateTimePicker(), "tglLahirDtp", "Tanggal Lahir");
            this.kelasCombo = Isian(new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "kelas", ValueMember = "id_kelas" }, "kelasCombo", "Kelas");
            this.masukTahunTxt = Isian(new TextBox(), "masukTahunTxt", "Masuk Tahun");
            this.alamatTxt = Isian(new TextBox(), "alamatTxt", "Alamat");
            this.namaAyahTxt = Isian(new TextBox(), "namaAyahTxt", "Nama Ayah");
            this.hpAyahTxt = Isian(new TextBox(), "hpAyahTxt", "No HP Ayah");
            this.namaIbuTxt = Isian(new TextBox(), "namaIbuTxt", "Nama Ibu");
            this.hpIbuTxt = Isian(new TextBox(), "hpIbuTxt", "No HP Ibu");
            this.catatanTxt = Isian(new TextBox(), "catatanTxt", "Catatan");
            this.statusCombo = Isian(new ComboBox(), "statusCombo", "Status");
            this.statusCombo.Items.AddRange(new object[] { "Aktif", "Alumni", "Keluar" });
            this.baruBtn = new Button() { Name = "baruBtn", Text = "Baru" };
            this.simpanBtn = new Button() { Name = "simpanBtn", Text = "Simpan" };
            this.cariTxt = new TextBox() { Name = "cariTxt", Width = 200 };
            this.cariBtn = new Button() { Name = "cariBtn", Text = "Cari" };
            this.kelasFilterCombo = new ComboBox() { Name = "kelasFilterCombo", DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "kelas", ValueMember = "id_kelas" };
            FlowLayoutPanel cariPanel = Tampilan.Baris(Tampilan.Judul("Cari"), this.cariTxt, this.cariBtn,
                Tampilan.Judul("Kelas"), this.kelasFilterCombo, this.baruBtn, this.simpanBtn);
            this.dgSiswa = Tampilan.Grid("dgSiswa");
            this.baruBtn.Click += (s, e) => Kosong();
            this.simpanBtn.Click += new EventHandler(this.simpanBtn_Click);
            this.cariBtn.Click += (s, e) => { kelasFilterCombo.SelectedIndex = -1; LoadSiswa(); };
            this.dgSiswa.CellDoubleClick += new DataGridViewCellEventHandler(this.dgSiswa_CellDoubleClick);
            this.Controls.Add(this.dgSiswa);
            this.Controls.Add(cariPanel);
            this.Controls.Add(this.isianPanel);
            this.ClientSize = new Size(1100, 560);
            this.Name = "SiswaForm";
            this.Text = "Daftar Siswa";
            this.Load += new EventHandler(this.SiswaForm_Load);
        }
    }
}
