/*
 * Records a receipt of BOS funds as a two-line journal entry and shows the journal lines of the
 * chosen fee item. On load the item combo is filled from GetSettings with an empty search string.
 * Picking an item refreshes the grid through GetJurnal, which looks lines up by that item's income
 * account. Saving asks for a journal number on the same connection that writes the pair, then
 * clears the amount and description and reloads the grid.
 */
using MySqlConnector;
using PembayaranSekolah.Class;
using PembayaranSekolah.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PembayaranSekolah.Bos
{
    /// <summary>
    /// Receipt of BOS funds under a fee item: one journal entry, debit on the item's cash account
    /// and credit on its income account.
    /// </summary>
    public class BosForm : Form
    {
        private KasSekolah kas = new KasSekolah();
        private ComboBox itemCombo;
        private DateTimePicker tanggalDtp;
        private NumericUpDown jumlahNum;
        private TextBox keteranganTxt;
        private Button simpanBtn;
        private DataGridView dgJurnal;

        public BosForm()
        {
            InitializeComponent();
        }

        private void BosForm_Load(object sender, EventArgs e)
        {
            itemCombo.DataSource = kas.GetSettings("");
        }

        private void GetJurnal()
        {
            // The pattern test skips the reload when nothing is selected, so the grid keeps its
            // last rows.
            if (itemCombo.SelectedItem is tb_setting_kas setting)
                dgJurnal.DataSource = kas.GetJurnals(setting.akun_pendapatan.ToString());
        }

        private void simpanBtn_Click(object sender, EventArgs e)
        {
            // As in Pengeluaran Kas, a zero amount or an empty description saves nothing.
            if (jumlahNum.Value == 0 || keteranganTxt.Text == "" || !(itemCombo.SelectedItem is tb_setting_kas setting)) return;
            JurnalClass jurnalClass = new JurnalClass();
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                // The number is requested for the selected date, and both lines use it as
                // no_jurnal and as id_trans, which ties them into one entry.
                string noJurnal = jurnalClass.NoJurnal(conn, tanggalDtp.Value.Date);
                // Both lines carry the same jumlahNum value, so the entry balances: for 500000 the
                // cash account gets debet 500000 and the income account gets kredit 500000.
                List<tb_jurnal> jurnal = new List<tb_jurnal>
                {
                    new tb_jurnal { no_jurnal = noJurnal, id_trans = noJurnal, tanggal = tanggalDtp.Value.Date, no_akun = setting.akun_kas, keterangan = keteranganTxt.Text, debet = jumlahNum.Value, kredit = 0, tahun_ajaran = VarGlobal.TahunAjaran },
                    new tb_jurnal { no_jurnal = noJurnal, id_trans = noJurnal, tanggal = tanggalDtp.Value.Date, no_akun = setting.akun_pendapatan, keterangan = keteranganTxt.Text, debet = 0, kredit = jumlahNum.Value, tahun_ajaran = VarGlobal.TahunAjaran }
                };
                jurnalClass.JurnalInsert(jurnal, conn);
            }
            MessageBox.Show("Penerimaan BOS telah Tersimpan", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // With the amount back at 0, the guard at the top stops a second click from saving
            // again until a new amount is entered.
            jumlahNum.Value = 0;
            keteranganTxt.Text = "";
            // Reloads the same item's lines so the new pair shows at once.
            GetJurnal();
        }

        private void InitializeComponent()
        {
            this.itemCombo = new ComboBox() { Name = "itemCombo", DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "items", Width = 200 };
            this.tanggalDtp = new DateTimePicker() { Name = "tanggalDtp", Width = 200 };
            this.jumlahNum = new NumericUpDown() { Name = "jumlahNum", Maximum = 1000000000000m, ThousandsSeparator = true, Width = 200 };
            this.keteranganTxt = new TextBox() { Name = "keteranganTxt", Width = 200 };
            this.simpanBtn = new Button() { Name = "simpanBtn", Text = "Simpan" };
            this.dgJurnal = Tampilan.Grid("dgJurnal");
            TableLayoutPanel panel = new TableLayoutPanel() { Dock = DockStyle.Left, Width = 320, ColumnCount = 2 };
            panel.Controls.AddRange(new Control[] {
                new Label() { Text = "Item", AutoSize = true }, this.itemCombo,
                new Label() { Text = "Tanggal", AutoSize = true }, this.tanggalDtp,
                new Label() { Text = "Jumlah", AutoSize = true }, this.jumlahNum,
                new Label() { Text = "Keterangan", AutoSize = true }, this.keteranganTxt,
                new Label(), this.simpanBtn });
            this.itemCombo.SelectedIndexChanged += (s, e) => GetJurnal();
            this.simpanBtn.Click += new EventHandler(this.simpanBtn_Click);
            this.Controls.Add(this.dgJurnal);
            this.Controls.Add(panel);
            this.ClientSize = new Size(900, 400);
            this.Name = "BosForm";
            this.Text = "Terima BOS";
            this.Load += new EventHandler(this.BosForm_Load);
        }
    }
}
