/*
 * Point-of-sale form for selling items to students. On load it fills two autocomplete lists, one
 * with items and one with students read from MySQL, and attaches them to the item search box and
 * the buyer name box. Pressing Enter moves focus from the date to the name, then the item search,
 * quantity and price, and Enter on the price adds a grid row. Every add, edit or removal reruns
 * HitungTotal, which sums the subtotal column into totalDec. Saving builds a header, detail rows
 * and paired journal entries per category, hands them to classPenjualan.Insert, clears the grid
 * and, when started from the print button, prints a receipt.
 */
using ESC_POS_USB_NET.Printer;
using MySqlConnector;
using PembayaranSekolah.Class;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Transactions;
using System.Windows.Forms;

namespace PembayaranSekolah.Forms {
    public partial class PenjualanForm : Form {
        /// <summary>
        /// True only while sfButton1_Click runs, which is how simpanBtn_Click knows it should print
        /// after saving.
        /// </summary>
        private bool CetakLangsung = false;
        public PenjualanForm() {
            InitializeComponent();
        }
        ClassBarang classBarang = new ClassBarang();
        ClassPenjualan classPenjualan = new ClassPenjualan();
        SiswaClass siswaClass = new SiswaClass();
        JurnalClass jurnalClass = new JurnalClass();
        Class.KasSekolah kas = new Class.KasSekolah();
        /// <summary>
        /// Receives the value returned by classPenjualan.Insert on each save.
        /// </summary>
        long noJual = 0;
        /// <summary>
        /// One printer object is kept for the form's lifetime and reused by cetak; cetakPrint
        /// creates its own separate instance.
        /// </summary>
        Printer printer = new Printer("POS-58", "IBM860");
        /// <summary>
        /// The items are awaited first, then the students are loaded off the UI thread. Column 0 of
        /// the student list is nama_siswa, the first selected column, and is widened to 350 so full
        /// names fit.
        /// </summary>
        private async void PenjualanForm_Load(object sender, EventArgs e) {
            dgJual.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            await LoadBarang();
            DataTable data = new DataTable();
            data = await Task.Run(() => loadSiswa());
            aSiswa.DataSource = data;
            aSiswa.RefreshColumns();
            aSiswa.Columns[0].MinColumnWidth = 350;
            aSiswa.SetAutoComplete(NamaYangBeli, AutoCompleteModes.MultiSuggestExtended);
            dgJual.ContextMenuStrip = contextMenuStrip1;
        }
        /// <summary>
        /// Passing an empty search string to GetBarangCari fills the item suggestions that the
        /// cariBarangTxt box offers.
        /// </summary>
        private async Task LoadBarang() {
            DataTable _Barang = new DataTable();
            _Barang = await Task.Run(() => classBarang.GetBarangCari(""));
            aBarang.DataSource = _Barang;
            aBarang.RefreshColumns();
            aBarang.Columns[0].MinColumnWidth = 350;
            aBarang.SetAutoComplete(cariBarangTxt, AutoCompleteModes.MultiSuggestExtended);

        }
        /// <summary>
        /// The column order nama_siswa, no, kelas matters, because aSiswa_AutoCompleteItemSelected
        /// reads positions 1 and 2. The inner join leaves out any student whose id_kelas has no row
        /// in tb_kelas.
        /// </summary>
        private async Task<DataTable> loadSiswa() {
            DataTable data = new DataTable();
            using (MySqlConnection conn = new MySqlConnection(Class.VarGlobal.Constring)) {
                await conn.OpenAsync();
                MySqlCommand sqlCommand = new MySqlCommand("Select nama_siswa,no,tb_kelas.kelas from tb_siswa inner join tb_kelas on tb_siswa.id_kelas=tb_kelas.id_kelas") {
                    Connection = conn
                };
                MySqlDataAdapter adp = new MySqlDataAdapter(sqlCommand);
                adp.Fill(data);
                await conn.CloseAsync();

                return data;
            }
        }
        /// <summary>
        /// Copies the chosen student's no into the hidden noSiswaInt, which becomes p.no_siswa on
        /// save, and shows the class in kelasTxt. int.Parse throws if no is not numeric text.
        /// </summary>
        private void aSiswa_AutoCompleteItemSelected(object sender, AutoCompleteItemEventArgs args) {
            noSiswaInt.IntegerValue = int.Parse(args.ItemArray[1].ToString());
            kelasTxt.Text = args.ItemArray[2].ToString();
        }
        private void PenjualanForm_KeyDown(object sender, KeyEventArgs e) {
            dgJual.ContextMenuStrip = contextMenuStrip1;
        }

        /// <summary>
        /// KeyPreview is on, so this sees every key typed in the form; the separate KeyDown
        /// handlers still run and do the focus moves.
        /// </summary>
        private void PenjualanForm_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == (char)Keys.Enter)
                e.Handled = true; //Stop the character from being entered into the control since enter is pressed
        }

        /// <summary>
        /// Relies on the column positions returned by GetBarangCari: index 2 is the item code, 1 is
        /// the sale price and 4 is the category, which later decides which journal accounts the row
        /// feeds.
        /// </summary>
        private void aBarang_AutoCompleteItemBrowsed(object sender, AutoCompleteItemEventArgs args) {
            kodeBarangInt.IntegerValue = int.Parse(args.ItemArray[2].ToString());
            hargaJualInt.IntegerValue = int.Parse(args.ItemArray[1].ToString());
            jenisTxt.Text = args.ItemArray[4].ToString();
        }

        /// <summary>
        /// Adds the item, then returns focus to the item search so the next item can be typed
        /// straight away.
        /// </summary>
        private void hargaJualInt_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                addItems();
                cariBarangTxt.Focus();
            }
        }
        /// <summary>
        /// Both quantity and price must be positive or nothing is added. A row of quantity 2 at
        /// price 25,000 gets subtotal 50,000. Cells are stored as strings, and the quantity resets
        /// to 1 so the next item defaults to one unit.
        /// </summary>
        private void addItems() {
            if (QtyInt.IntegerValue > 0 && hargaJualInt.IntegerValue > 0) {
                long subtotal = QtyInt.IntegerValue * hargaJualInt.IntegerValue;
                dgJual.Rows.Add(kodeBarangInt.IntegerValue.ToString(), cariBarangTxt.Text, QtyInt.IntegerValue.ToString(), hargaJualInt.IntegerValue.ToString(), subtotal.ToString(), jenisTxt.Text);
                hargaJualInt.IntegerValue = 0;
                cariBarangTxt.Text = "";
                QtyInt.IntegerValue = 1;
                jenisTxt.Text = "";
                HitungTotal();
            }
            else {
                MessageBox.Show("Harga dan Qty Tidak Boleh 0", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Given the current column order, only c_qty, c_harga and c_subtotal lie strictly between
        /// c_nama_items and c_jenis. Their cells hold strings, which the column's N0 style does not
        /// format, so each is converted to Int32 and formatted here, turning 45000 into 45,000 with
        /// grouping from the current culture.
        /// </summary>
        private void dgJual_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            if (e.ColumnIndex > c_nama_items.Index && e.ColumnIndex < c_jenis.Index) {
                if (e.Value != null) {
                    int angka = Convert.ToInt32(dgJual[e.ColumnIndex, e.RowIndex].Value);
                    e.Value = angka.ToString("N0");
                }
            }
        }

        /// <summary>
        /// Row -1 is the header. Writing the subtotal raises this event again, but for c_subtotal,
        /// which matches neither branch, so it does not loop.
        /// </summary>
        private void dgJual_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex > -1) {
                // Editing c_qty or c_harga recomputes that row's subtotal, e.g. 3 × 15,000 = 45,000.
                if (e.ColumnIndex == c_qty.Index || e.ColumnIndex == c_harga.Index) {
                    long qty = Convert.ToInt32(dgJual[c_qty.Index, e.RowIndex].Value);
                    long harga = Convert.ToInt32(dgJual[c_harga.Index, e.RowIndex].Value);
                    long subtotal = qty * harga;
                    dgJual[c_subtotal.Index, e.RowIndex].Value = subtotal;
                    HitungTotal();
                }
            }
        }

        private void cariBarangTxt_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                QtyInt.Focus();
            }
        }

        private void tglJualDT_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                NamaYangBeli.Focus();
            }
        }

        private void namaSiswaTxt_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                cariBarangTxt.Focus();
            }
        }

        private void QtyInt_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                hargaJualInt.Focus();
            }
        }

        /// <summary>
        /// The null check covers an empty grid or no selected cell. The total is recomputed after
        /// the row is removed.
        /// </summary>
        private void hapusToolStripMenuItem_Click(object sender, EventArgs e) {
            if (dgJual.CurrentCell == null) return;
            int rowindex = dgJual.CurrentCell.RowIndex;
            dgJual.Rows.RemoveAt(rowindex);
            HitungTotal();
        }

        /// <summary>
        /// Cells may hold strings from addItems or longs from the edit handler, and
        /// Convert.ToDecimal accepts both. An empty grid yields 0.
        /// </summary>
        private void HitungTotal() {
            decimal total = 0.0M;
            for (int i = 0; i < dgJual.Rows.Count; i++) {
                total = total + Convert.ToDecimal(dgJual[c_subtotal.Index, i].Value);
            }
            totalDec.DecimalValue = total;
        }

        /// <summary>
        /// Only the exact category texts MODUL and SERAGAM produce journal entries. For example,
        /// module rows totalling 50,000 give a debit of 50,000 on account 1003 and a matching
        /// credit on 4008. Rows with any other category are saved as details but are not journaled.
        /// </summary>
        private void simpanBtn_Click(object sender, EventArgs e) {
            if (MessageBox.Show("Simpan Data Penjualan", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                penjualan p = new penjualan();
                List<Class.penjualan_dtl> details = new List<Class.penjualan_dtl>();
                p.no_penjualan = 0;
                p.no_siswa = noSiswaInt.IntegerValue;
                p.total = totalDec.DecimalValue;
                p.tgl = tglJualDT.Value.Date;
                for (int i = 0; i < dgJual.Rows.Count; i++) {
                    details.Add(new Class.penjualan_dtl {
                        no_penjualan = 0,
                        kode_barang = Convert.ToInt32(dgJual[c_kode.Index, i].Value),
                        item_barang = dgJual[c_nama_items.Index, i].Value.ToString(),
                        harga = Convert.ToInt32(dgJual[c_harga.Index, i].Value),
                        qty = Convert.ToInt32(dgJual[c_qty.Index, i].Value),
                        jenis = dgJual[c_jenis.Index, i].Value.ToString(),
                        subtotal = Convert.ToInt32(dgJual[c_subtotal.Index, i].Value)
                    });
                }
                p.details = details;
                decimal totalmodul = details.Where(dtl => dtl.jenis == "MODUL").Sum(dtl => dtl.subtotal);
                decimal totalseragam = details.Where(dtl => dtl.jenis == "SERAGAM").Sum(dtl => dtl.subtotal);
                List<tb_jurnal> jurnalmodul = new List<tb_jurnal>();
                List<tb_jurnal> jurnals = new List<tb_jurnal>();
                if (totalmodul > 0) {
                    jurnalmodul.Add(new tb_jurnal() {
                        no_akun = 1003,
                        tanggal = tglJualDT.Value.Date,
                        keterangan = "Pembelian Modul " + NamaYangBeli.Text,
                        debet = totalmodul,
                        kredit = 0,
                        id_trans = "",
                        no_jurnal = "",
                        tahun_ajaran = Class.VarGlobal.TahunAjaran
                    });
                    jurnalmodul.Add(new tb_jurnal() {
                        no_akun = 4008,
                        tanggal = tglJualDT.Value.Date,
                        keterangan = "Pembelian Modul " + NamaYangBeli.Text,
                        debet = 0,
                        kredit = totalmodul,
                        id_trans = "",
                        no_jurnal = "",
                        tahun_ajaran = Class.VarGlobal.TahunAjaran
                    });
                }
                if (totalseragam > 0) {
                    jurnals.Add(new tb_jurnal() {
                        no_akun = 1006,
                        tanggal = tglJualDT.Value.Date,
                        keterangan = "Pembelian Seragam " + NamaYangBeli.Text,
                        debet = totalseragam,
                        kredit = 0,
                        id_trans = "",
                        no_jurnal = "",
                        tahun_ajaran = Class.VarGlobal.TahunAjaran
                    });
                    jurnals.Add(new tb_jurnal() {
                        no_akun = 4011,
                        tanggal = tglJualDT.Value.Date,
                        keterangan = "Pembelian Seragam " + NamaYangBeli.Text,
                        debet = 0,
                        kredit = totalseragam,
                        id_trans = "",
                        no_jurnal = "",
                        tahun_ajaran = Class.VarGlobal.TahunAjaran
                    });
                }


                // The uniform entries are passed before the module entries, as two separate lists.
                noJual = classPenjualan.Insert(p, jurnals, jurnalmodul);



                // Focus returns to the name box for the next sale, while the name and class fields
                // keep their text.
                NamaYangBeli.Focus();
                dgJual.Rows.Clear();
                HitungTotal();
                // The grid was cleared just above, so the receipt is built from p and details, not
                // from the rows. NamaYangBeli and kelasTxt are not cleared, so the receipt still
                // shows the buyer.
                if (CetakLangsung) {
                    cetak(p, details);
                }
            }
        }
        /// <summary>
        /// The printed time is DateTime.Now, not the sale date. Each detail line shows the item
        /// name and quantity, then the subtotal aligned right. The total comes from penjualan.total
        /// formatted N0, and three blank lines follow before the document is sent.
        /// </summary>
        private void cetak(penjualan penjualan, List<Class.penjualan_dtl> dtl) {
            MessageBox.Show(NamaYangBeli.Text);
            printer.AlignCenter();
            printer.Append("Sekolah Harapan Jaya");
            printer.Append("KOTA MAWAR");
            printer.AlignLeft();
            printer.Append("Nama    :" + NamaYangBeli.Text);
            printer.Append("kelas   :" + kelasTxt.Text);
            printer.Append("tanggal :" + DateTime.Now.ToString("dd-MM-yyyy HH:mm"));
            printer.Append("Items                     Jumlah");
            printer.Append("--------------------------------");
            foreach (Class.penjualan_dtl p in dtl) {
                printer.AlignLeft();
                printer.AppendWithoutLf(p.item_barang + " " + p.qty.ToString() + " ");
                printer.AlignRight();
                printer.Append(p.subtotal.ToString());
            }
            printer.AlignLeft();
            printer.Append("--------------------------------");
            printer.AlignRight();
            printer.Append("Total :          " + penjualan.total.ToString("N0"));
            printer.Append("");
            printer.Append("");
            printer.Append("");
            printer.PrintDocument();
            cetakPrint();
        }
        /// <summary>
        /// A fresh printer instance prints two blank lines and a dashed separator as a second
        /// document after the receipt.
        /// </summary>
        private void cetakPrint() {
            Printer printer = new Printer("POS-58", "IBM860");
            printer.Append("");
            printer.Append("");
            printer.Separator('-');
            printer.PrintDocument();
        }

        /// <summary>
        /// Disposing the form closes it.
        /// </summary>
        private void sfButton2_Click(object sender, EventArgs e) {
            Dispose();
        }

        /// <summary>
        /// PerformClick runs simpanBtn_Click synchronously, so the flag is set for exactly that
        /// call. If the user answers No in the confirmation box, nothing is saved or printed, and
        /// the flag is still reset.
        /// </summary>
        private void sfButton1_Click(object sender, EventArgs e) {
            CetakLangsung = true;
            simpanBtn.PerformClick();
            CetakLangsung = false;
        }
    }
}
