/*
 * Manages item records through a grid and an input panel. On load, and on every change to the
 * search box, LoadBarang fetches matching items from ClassBarang on a worker thread and refills
 * dgBarang. Choosing Edit from the grid's context menu copies the current row, including the
 * hidden code column, back into the inputs. Save copies the inputs into one shared tb_barang,
 * passes it to barang.Insert, shows the text left in barang.Pesan and reloads the whole list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PembayaranSekolah.Class;

namespace PembayaranSekolah.Forms
{
    public partial class daganganForm : Form
    {
        public daganganForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With KeyPreview on, the form sees each Enter first and turns it into a Tab, and the
        /// KeyPress handler below marks that Enter as handled.
        /// </summary>
        private void daganganForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void daganganForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(Keys.Enter))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// A single tb_barang is reused for every save; its fields are overwritten before each
        /// Insert.
        /// </summary>
        ClassBarang barang = new ClassBarang();
        tb_barang tb_Barang = new tb_barang();

        private void simpanBtn_Click(object sender, EventArgs e)
        {
            //simpan barang
            tb_Barang.kode_barang = integerTextBox1.IntegerValue;
            tb_Barang.item_barang = namaBarangTxt.Text;
            tb_Barang.harga_jual = hargaJualDec.DecimalValue;
            tb_Barang.jenis = jenisCombo.Text;
            barang.Insert(tb_Barang);
            MessageBox.Show("Data Barang " + barang.Pesan);
            this.LoadBarang("");
        }

        private void tambahBtn_Click(object sender, EventArgs e)
        {
            namaBarangTxt.Text = "";
            hargaJualDec.DecimalValue = 0;
            integerTextBox1.IntegerValue = 0;
            namaBarangTxt.Focus();
        }

        private async void LoadBarang(string cari)
        {
            dgBarang.ContextMenuStrip = contextMenuStrip1;

            // The query runs off the UI thread, and the code after the await resumes on the UI
            // thread, so the grid is only changed there.
            List<tb_barang> tb_Barangs = await
                Task.Run(() => CariBarang(cari));

            dgBarang.Rows.Clear();

            foreach (tb_barang item in tb_Barangs)
            {
                dgBarang.Rows.Add();
                // Users cannot add rows, so the row just added is the last one: with 3 rows, baris
                // is 2.
                int baris = dgBarang.Rows.Count - 1;
                dgBarang[c_kode.Index, baris].Value = item.kode_barang;
                dgBarang[c_nama.Index, baris].Value = item.item_barang;
                dgBarang[c_harga.Index, baris].Value = item.harga_jual;
                dgBarang[c_jenis.Index, baris].Value = item.jenis;
            }
        }

        private async Task<List<tb_barang>> CariBarang(string cari)
        {
            List<tb_barang> barangs = await barang.GetBarangs(cari);
            return barangs;
        }

        private void daganganForm_Load(object sender, EventArgs e)
        {
            this.LoadBarang("");
        }

        private void textBoxExt1_TextChanged(object sender, EventArgs e)
        {
            this.LoadBarang(textBoxExt1.Text);
        }

        private void tutupBtn_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgBarang.CurrentCell == null)
            {
                return;
            }
            int row = dgBarang.CurrentCell.RowIndex;
            // The hidden code column feeds integerTextBox1, so a later save sends this item's
            // code.
            integerTextBox1.IntegerValue = Convert.ToInt32(dgBarang[c_kode.Index, row].Value);
            namaBarangTxt.Text = dgBarang[c_nama.Index, row].Value.ToString();
            hargaJualDec.DecimalValue = Convert.ToDecimal(dgBarang[c_harga.Index, row].Value);
            jenisCombo.Text = dgBarang[c_jenis.Index, row].Value.ToString();
        }
    }
}
