/*
 * Maintains cash accounts and the income items tied to them, with one grid each in a split view.
 * Accounts are added and renamed here through KasSekolah, which reports back in its pesan field.
 * Items are added and edited in the penerimaanKas dialog, opened with tipeTerima "PENDAPATAN" and
 * either idKas 0 for a new item or the chosen setting's id and income account for an edit. Each
 * action reloads its own grid afterwards.
 */
using PembayaranSekolah.Class;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PembayaranSekolah.Forms.Keuangan
{
    /// <summary>
    /// Cash accounts (add, rename) and the fee items received into them (through penerimaanKas).
    /// </summary>
    public class KasSekolahForm : Form
    {
        private KasSekolah kas = new KasSekolah();
        private DataGridView dgAkun;
        private DataGridView dgSetting;
        private TextBox namaAkunTxt;
        private Button tambahAkunBtn;
        private Button ubahAkunBtn;
        private Button tambahItemBtn;
        private Button ubahItemBtn;

        public KasSekolahForm()
        {
            InitializeComponent();
        }

        private void KasSekolahForm_Load(object sender, EventArgs e)
        {
            LoadAkun();
            LoadSetting();
        }

        private void LoadAkun()
        {
            dgAkun.DataSource = kas.GetAkunKas();
        }

        private void LoadSetting()
        {
            dgSetting.DataSource = kas.GetSettings("");
        }

        private void dgAkun_SelectionChanged(object sender, EventArgs e)
        {
            // Selecting an account copies its name into the text box. Ubah Kas then renames the
            // selected account, and Tambah Kas adds a new one under the typed name.
            if (dgAkun.CurrentRow?.DataBoundItem is tb_akun akun) namaAkunTxt.Text = akun.akun;
        }

        private void tambahAkunBtn_Click(object sender, EventArgs e)
        {
            // no_akun 0 lets AkunInsert give the next free cash account number.
            kas.AkunInsert(new tb_akun { no_akun = 0, akun = namaAkunTxt.Text, keterangan = "", debet_kredit = "D" });
            MessageBox.Show(kas.pesan, "Kas Sekolah", MessageBoxButtons.OK, MessageBoxIcon.Information);
            LoadAkun();
        }

        private void ubahAkunBtn_Click(object sender, EventArgs e)
        {
            if (!(dgAkun.CurrentRow?.DataBoundItem is tb_akun akun)) return;
            // keterangan is kept from the grid row, with null turned into an empty string;
            // debet_kredit is not set on this object.
            kas.AkunUpdate(new tb_akun { no_akun = akun.no_akun, akun = namaAkunTxt.Text, keterangan = akun.keterangan ?? "" });
            MessageBox.Show(kas.pesan, "Kas Sekolah", MessageBoxButtons.OK, MessageBoxIcon.Information);
            LoadAkun();
        }

        private void tambahItemBtn_Click(object sender, EventArgs e)
        {
            using penerimaanKas penerimaan = new penerimaanKas() { tipeTerima = "PENDAPATAN", idKas = 0, Text = "Tambah Item Pendapatan" };
            // The settings grid is reloaded after the dialog closes, whatever happened in it, so
            // any item it saved shows at once.
            penerimaan.ShowDialog();
            LoadSetting();
        }

        private void ubahItemBtn_Click(object sender, EventArgs e)
        {
            // Nothing happens when no item row is selected.
            if (!(dgSetting.CurrentRow?.DataBoundItem is tb_setting_kas setting)) return;
            using penerimaanKas penerimaan = new penerimaanKas() { tipeTerima = "PENDAPATAN", idKas = setting.id, noAkunUpdate = setting.akun_pendapatan, Text = "Ubah Item Pendapatan" };
            penerimaan.ShowDialog();
            LoadSetting();
        }

        private void InitializeComponent()
        {
            this.dgAkun = Tampilan.Grid("dgAkun");
            this.dgSetting = Tampilan.Grid("dgSetting");
            this.namaAkunTxt = new TextBox() { Name = "namaAkunTxt", Width = 200 };
            this.tambahAkunBtn = new Button() { Name = "tambahAkunBtn", Text = "Tambah Kas", AutoSize = true };
            this.ubahAkunBtn = new Button() { Name = "ubahAkunBtn", Text = "Ubah Kas", AutoSize = true };
            this.tambahItemBtn = new Button() { Name = "tambahItemBtn", Text = "Tambah Item", AutoSize = true };
            this.ubahItemBtn = new Button() { Name = "ubahItemBtn", Text = "Ubah Item", AutoSize = true };
            FlowLayoutPanel akunPanel = Tampilan.Baris(Tampilan.Judul("Nama Kas"), this.namaAkunTxt, this.tambahAkunBtn, this.ubahAkunBtn);
            FlowLayoutPanel itemPanel = Tampilan.Baris(Tampilan.Judul("Item Pendapatan"), this.tambahItemBtn, this.ubahItemBtn);
            SplitContainer split = new SplitContainer() { Dock = DockStyle.Fill };
            split.Panel1.Controls.Add(this.dgAkun);
            split.Panel1.Controls.Add(akunPanel);
            split.Panel2.Controls.Add(this.dgSetting);
            split.Panel2.Controls.Add(itemPanel);
            this.dgAkun.SelectionChanged += new EventHandler(this.dgAkun_SelectionChanged);
            this.tambahAkunBtn.Click += new EventHandler(this.tambahAkunBtn_Click);
            this.ubahAkunBtn.Click += new EventHandler(this.ubahAkunBtn_Click);
            this.tambahItemBtn.Click += new EventHandler(this.tambahItemBtn_Click);
            this.ubahItemBtn.Click += new EventHandler(this.ubahItemBtn_Click);
            this.Controls.Add(split);
            this.ClientSize = new Size(1100, 500);
            this.Name = "KasSekolahForm";
            this.Text = "Pengaturan Kas";
            this.Load += new EventHandler(this.KasSekolahForm_Load);
        }
    }
}
