/*
 * Records savings deposits and withdrawals for each student. On load, student names are bound to
 * an autocomplete on the name box. Picking a name stores its number in noSiswaInt and fills the
 * history grid and the total. Saving builds a record from the date, deposit and withdrawal fields
 * and inserts it through the shared tabunganClass. It then reloads the grid and total for the same
 * student and zeroes both amount boxes. noSiswaInt links these steps, so a save can only happen
 * after a name has been selected.
 */
using PembayaranSekolah.Class;
using System;
using System.Windows.Forms;

namespace PembayaranSekolah.Forms.Tabungan
{
    public partial class TabunganForm : Form
    {
        private TabunganClass tabunganClass = new TabunganClass();

        public TabunganForm()
        {
            InitializeComponent();
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void sfTutup_Click(object sender, EventArgs e)
        {
            // Dispose closes the form and releases its controls, so this instance cannot be shown
            // again.
            this.Dispose();
        }

        private void simpanBtn_Click(object sender, EventArgs e)
        {
            // noSiswaInt stays 0 until a name is picked; nothing is saved before that.
            if (noSiswaInt.IntegerValue == 0) return;
            DialogResult alert = MessageBox.Show("Simpan Data Tabungan", "Konfirmasi", MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning);

            if (alert == DialogResult.Yes)
            {
                tb_tabungan tabungan = new tb_tabungan();
                tabungan.no_siswa = (int)this.noSiswaInt.IntegerValue;
                // Only the date part is stored; the picker's time of day is dropped.
                tabungan.tanggal = tanggalTab.Value.Date;
                tabungan.masuk = this.masukDec.DecimalValue;
                tabungan.keluar = this.keluarDec.DecimalValue;
                this.tabunganClass.InsertTabungan(tabungan);

                // Pesan is read after the insert, so the dialog reports whatever result text the
                // insert left there.
                MessageBox.Show("Data Tabungan " + this.tabunganClass.Pesan, "Konfirmasi", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);

                GetTabungan((int)this.noSiswaInt.IntegerValue);
                this.totalDec.DecimalValue = this.tabunganClass.TotalTabungan((int)this.noSiswaInt.IntegerValue);
                this.masukDec.DecimalValue = 0;
                this.keluarDec.DecimalValue = 0;
            }
        }

        private void TabunganForm_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview on, Enter anywhere on the form moves focus to the next control, as
            // Tab does.
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void TabunganForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                // Marking Return handled stops the focused control from acting on it after KeyDown
                // has already sent Tab.
                e.Handled = true;
            }
        }

        private void GetSiswa()
        {
            SiswaClass siswaClass = new SiswaClass();
            System.Data.DataTable namaTab = new System.Data.DataTable();
            namaTab = siswaClass.GetSiswaNamas();
            this.autoC.DataSource = namaTab;
            this.autoC.ShowColumnHeader = true;
            this.autoC.RefreshColumns();
            // Columns 0 and 1 are hidden, so the dropdown shows only column 2. Column 0 is read
            // back as the student number when a name is selected.
            this.autoC.Columns[0].Visible = false;
            this.autoC.Columns[1].Visible = false;
            this.autoC.Columns[2].MinColumnWidth = 300;
            autoC.SetAutoComplete(this.namaText, Syncfusion.Windows.Forms.Tools.AutoCompleteModes.SuggestAppend);
        }

        private void GetTabungan(int noSiswa)
        {
            this.dgTab.Rows.Clear();
            var data = this.tabunganClass.Tabungans(noSiswa);
            foreach (var tabungan in data)
            {
                this.dgTab.Rows.Add();
                // The row just added is the last one: after the second Add, Count is 2 and baris
                // is 1.
                int baris = this.dgTab.Rows.Count - 1;
                // Dates are shown as day-month-year text. Amounts stay decimals so the N0 column
                // format can group their digits.
                this.dgTab[this.c_tanggal.Index, baris].Value = tabungan.tanggal.ToString("dd-MM-yyyy");
                this.dgTab[this.c_masuk.Index, baris].Value = tabungan.masuk;
                this.dgTab[this.c_keluar.Index, baris].Value = tabungan.keluar;
            }
        }

        private void TabunganForm_Load(object sender, EventArgs e)
        {
            GetSiswa();
        }

        private void autoC_AutoCompleteItemSelected(object sender, Syncfusion.Windows.Forms.Tools.AutoCompleteItemEventArgs args)
        {
            this.dgTab.Rows.Clear();
            // The first column of the selected item must parse as an integer; that value keys both
            // the grid and the total.
            this.noSiswaInt.IntegerValue = int.Parse(args.ItemArray[0].ToString());
            GetTabungan(int.Parse(args.ItemArray[0].ToString()));
            this.totalDec.DecimalValue = this.tabunganClass.TotalTabungan(int.Parse(args.ItemArray[0].ToString()));
        }
    }
}
