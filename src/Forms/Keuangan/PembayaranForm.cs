/*
 * Drives a school-fee payment screen. A student is picked through a search dialog, and the form
 * then loads that student's class, monthly balances and one-off fees for the school year shown.
 * The operator moves fees into the payment grid dgBayar by double-click or Enter. Every change to
 * an amount in dgBayar rebuilds the merged grid dgBayarNota and the total, so both are always
 * derived from dgBayar and never edited on their own. Saving packs the header fields and both
 * grids into objects for bayarSekolahForm and shows it modally, then clears the grids and reloads
 * the same student. The school year text is filled at load before any lookup, and the payment
 * number follows the chosen date.
 */
using Dapper;
using MySqlConnector;
using PembayaranSekolah.Class;
using PembayaranSekolah.Forms.Kelas;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PembayaranSekolah.Forms.Keuangan
{
    public partial class PembayaranForm : Syncfusion.WinForms.Controls.SfForm
    {
        SiswaClass siswa = new SiswaClass();
        KasSekolah kas = new KasSekolah();
        /// <summary>
        /// One instance is shared by AddItems and the non-monthly double-click handler. It is
        /// overwritten on each pick, and addBayar writes its field values into new grid cells, so
        /// reusing it between picks leaves earlier rows unchanged.
        /// </summary>
        tb_siswa_bayar_detail bayar_Detail = new tb_siswa_bayar_detail();
        tb_siswa_bayar siswa_Bayar = new tb_siswa_bayar();
        public PembayaranForm()
        {
            InitializeComponent();

            this.Style.TitleBar.Height = 26;
            this.Style.TitleBar.BackColor = System.Drawing.Color.White;
            this.Style.TitleBar.IconBackColor = System.Drawing.Color.FromArgb(15, 161, 212);
            this.BackColor = Color.White;
            this.Style.TitleBar.ForeColor = System.Drawing.ColorTranslator.FromHtml("#343434");
            this.Style.TitleBar.CloseButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.MaximizeButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.MinimizeButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.HelpButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.IconHorizontalAlignment = HorizontalAlignment.Left;

            // The chained assignment gives the form and its title bar the same font. The panels
            // set their own Segoe UI font in the designer, so the controls inside them keep that
            // font instead.
            this.Style.TitleBar.Font = this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Style.TitleBar.TextHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }

        private void sfTutup_Click(object sender, EventArgs e)
        {
            // Escape reaches this handler through PembayaranForm_KeyDown, so the key and the
            // button both close the form the same way.
            this.Dispose();
        }

        private void cariBtn_Click(object sender, EventArgs e)
        {
            // The dialog is disposed when this method returns, after its no_induk and no_siswa
            // values have been copied out. They are read whether or not the user actually chose a
            // student.
            using var cari = new cariSiswaForm();
            cari.ShowDialog();
            noIndukText.Text = cari.no_induk;
            noSiswaInt.IntegerValue = cari.no_siswa;
            // An empty number from the dialog skips the lookup, so the grids keep whatever they
            // showed before.
            if (noIndukText.Text != "")
            {
                CariSiswa(Convert.ToInt32(noSiswaInt.IntegerValue));
            }
        }

        private void PembayaranForm_Load(object sender, EventArgs e)
        {
            KelasClass kelasClass = new KelasClass();
            MessageBox.Show(kelasClass.GetTahunAjaranNow());
            // The school year must be set before any lookup, because CariKelas and both fee
            // queries filter on this text.
            tahunAjaranTxt.Text = kelasClass.GetTahunAjaranNow();
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                // The picker starts at today's date, and ValueChanged is not relied on at startup,
                // so the payment number for the first date is fetched here once.
                noBayarTxt.Text = kas.NoBayar(conn, tglBayar.Value.Date);
            }
        }

        private void CariSiswa(int no_induk)
        {
            tb_siswa dataSiswa = new tb_siswa();
            // The record is fetched by the number currently in noSiswaInt rather than by the
            // parameter. Its stored no is then written back, so the class lookup on the next lines
            // uses the number from the record.
            dataSiswa = siswa.GetSiswaPersonal((int)noSiswaInt.IntegerValue,"");
            noSiswaInt.IntegerValue = dataSiswa.no;
            namaText.Text = dataSiswa.nama_siswa;
            kelasText.Text = CariKelas(tahunAjaranTxt.Text,(int)noSiswaInt.IntegerValue);

            // Both fee grids receive the number the caller passed, and both are filtered by the
            // school year text set at load.
            GetBayarBulanan(no_induk);
            GetBayarNonBulanan(no_induk);
        }

        private string CariKelas(string tahun_ajaran, int no)
        {
            string sql = "SELECT tb_kelas.kelas FROM tb_kelas INNER JOIN tb_siswa ON tb_kelas.id_kelas=tb_siswa.id_kelas WHERE tb_siswa.`no`=@no AND tb_kelas.tahun_ajaran=@tahun";
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                // Dapper binds the anonymous object's members to @no and @tahun by name. The first
                // column of the first row is returned as the class name.
                string kelas = conn.ExecuteScalar<string>(sql, new { no, tahun = tahun_ajaran });
                return kelas;
            }
        }
        private void GetBayarBulanan(int no_induk)
        {
            List<tb_bayar> bayars = new List<tb_bayar>();
            bayars = kas.Pembayaran(no_induk, tahunAjaranTxt.Text, "Bulanan");

            // The list must hold twelve entries per fee, ordered July to June, because each row
            // takes twelve in a row. Integer division drops a remainder; for example, 30 entries
            // give 2 rows, and the last 6 are never shown.
            int jumlah_rows = bayars.Count / 12;
            int j = 0;
            dgBulanan.Rows.Clear();
            for (int i = 0; i < jumlah_rows; i++)
            {
                dgBulanan.Rows.Add();
                // Month columns sit at odd positions, each with its hidden tariff id column just
                // to its left. Starting at c_juli.Index (3) and stepping by 2 up to the 26 columns
                // visits 3, 5 … 25, which is twelve months. Each visit writes id_tarif into t-1
                // and the remaining balance into t.
                for (int t = c_juli.Index; t < dgBulanan.Columns.Count; t += 2)
                {

                    // This is written on every month of the row, so the row's label comes from the
                    // last of its twelve entries.
                    dgBulanan[c_biaya.Index, i].Value = bayars[j].items;
                    dgBulanan[t - 1, i].Value = bayars[j].id_tarif;
                    dgBulanan[t, i].Value = bayars[j].sisa;
                    j++;
                }
            }
        }
        private void GetBayarNonBulanan(int no_induk)
        {
            List<tb_bayar> bayars = new List<tb_bayar>();
            bayars = kas.Pembayaran(no_induk, tahunAjaranTxt.Text, "NonBulanan");
            dgNonBulanan.Rows.Clear();
            // Unlike the monthly grid, each entry gets its own row, with the tariff id kept in the
            // hidden first column.
            for (int i = 0; i < bayars.Count; i++)
            {
                dgNonBulanan.Rows.Add();
                dgNonBulanan[c_idBiayaNonBulanan.Index, i].Value = bayars[i].id_tarif;
                dgNonBulanan[c_biayaNon.Index, i].Value = bayars[i].items;
                dgNonBulanan[c_jumlahNon.Index, i].Value = bayars[i].sisa;
            }
        }

        private void PembayaranForm_KeyDown(object sender, KeyEventArgs e)
        {
            // These keys reach the form before the focused control because KeyPreview is set on
            // the form.
            if (e.KeyCode == Keys.F3)
            {
                cariBtn.PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                sfSimpan.PerformClick();
            }
            else if(e.KeyCode == Keys.Escape)
            {
                sfTutup.PerformClick();
            }
        }

        private void dgBulanan_DoubleClick(object sender, EventArgs e)
        {
            AddItems();
        }

        private void AddItems()
        {
            if (dgBulanan.CurrentCell == null) return;
            int colIndex = dgBulanan.CurrentCell.ColumnIndex;
            int rowIndex = dgBulanan.CurrentCell.RowIndex;
            // Only cells right of the fee-name column are accepted. Those are month cells, since
            // the hidden id columns cannot be current. The id is read from the column just left of
            // the picked cell.
            if (colIndex > c_biaya.Index)
            {
                string id = dgBulanan[colIndex - 1, rowIndex].Value.ToString();
                bayar_Detail.id_tarif = Convert.ToDecimal(id);
                bayar_Detail.items = dgBulanan[c_biaya.Index, rowIndex].Value.ToString();
                // The column header, for example "Agustus", becomes the month text carried into
                // the payment and nota grids.
                bayar_Detail.bulan = dgBulanan.Columns[colIndex].HeaderText;
                bayar_Detail.jumlah = Convert.ToDecimal(dgBulanan[colIndex, rowIndex].Value.ToString());
                // A zero balance is not added, so months with nothing left to pay cannot be
                // picked.
                if(bayar_Detail.jumlah > 0) addBayar(bayar_Detail);
            }
        }

        private bool checkId(decimal id_tarif)
        {
            bool result = false;
            // Each month of a fee has its own tariff id, so this rejects picking the same month
            // twice while still allowing other months of the same fee. Every row's id cell must
            // hold a value, because ToString is called on each one.
            for (int i = 0; i < dgBayar.Rows.Count; i++)
            {
                if (id_tarif == Convert.ToDecimal(dgBayar[c_bayar_idtarif.Index,i].Value.ToString()))
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        private void addBayar(tb_siswa_bayar_detail bayar_Detail)
        {
            if (!checkId(bayar_Detail.id_tarif))
            {
                dgBayar.Rows.Add();
                int idx = dgBayar.Rows.Count - 1;
                // The id, name and month cells are filled before the amount because setting the
                // amount starts rubahAngka, which calls ToString on the name and month of every
                // row.
                dgBayar[c_bayar_idtarif.Index, idx].Value = bayar_Detail.id_tarif;
                dgBayar[c_bayar_pembayaran.Index, idx].Value = bayar_Detail.items;
                dgBayar[c_bayar_bulan.Index, idx].Value = bayar_Detail.bulan;
                // Setting it rebuilds the nota rows and the total, this row included.
                dgBayar[c_bayar_jumlah.Index, idx].Value = bayar_Detail.jumlah;
            }
        }

        private void addNotaBayar(string items,string bulan,decimal jumlah)
        {
            int index = 0;
            bool ada = false;
            // Rows are matched on the fee name text alone, so the same fee paid for several months
            // folds into one nota row.
            for (int i = 0; i < dgBayarNota.RowCount; i++)
            {
                if (items == dgBayarNota[c_bayar_nota.Index, i].Value.ToString())
                {
                    ada = true;
                    index = i;
                    break;
                }
            }
            // The branch is taken only when a match was found. For example, SPP for Juli at
            // 100,000 and then SPP for Agustus at 100,000 give one row, "SPP", "Juli,Agustus",
            // 200,000.
            if (index > -1 && ada != false && dgBayarNota.RowCount > 0)
            {
                decimal total = Convert.ToDecimal(dgBayarNota[c_jumlah_nota.Index,index].Value);
                total += jumlah;
                dgBayarNota[c_jumlah_nota.Index, index].Value = total;
                string str_bulan = dgBayarNota[c_bulan_awal.Index, index].Value.ToString();
                str_bulan = str_bulan + "," + bulan;
                dgBayarNota[c_bulan_awal.Index, index].Value = str_bulan;
            }
            else
            {
                dgBayarNota.Rows.Add();
                index = dgBayarNota.Rows.Count - 1;
                dgBayarNota[c_bayar_nota.Index, index].Value = items;
                dgBayarNota[c_bulan_awal.Index, index].Value = bulan;
                dgBayarNota[c_jumlah_nota.Index, index].Value = jumlah;
            }
        }
        private void dgNonBulanan_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The row comes from the current cell, not from the event arguments, so a double-click
            // anywhere on a row picks that row's fee.
            if (dgNonBulanan.CurrentCell == null) return;
            int colIndex = dgNonBulanan.CurrentCell.ColumnIndex;
            int rowIndex = dgNonBulanan.CurrentCell.RowIndex;
            string id = dgNonBulanan[c_idBiayaNonBulanan.Index, rowIndex].Value.ToString();
            bayar_Detail.id_tarif = Convert.ToDecimal(id);
            bayar_Detail.items = dgNonBulanan[c_biayaNon.Index, rowIndex].Value.ToString();
            bayar_Detail.bulan = "Non Bulanan";
            // Unlike AddItems, there is no amount check here, so a fee with a zero amount is added
            // as well.
            bayar_Detail.jumlah = Convert.ToDecimal(dgNonBulanan[c_jumlahNon.Index, rowIndex].Value.ToString());
            addBayar(bayar_Detail);
        }

        private void dgBayar_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
        }

        private void dgBayar_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A picked or edited amount changes the nota and the total.
            if(e.ColumnIndex == c_bayar_jumlah.Index && e.RowIndex > -1)
            {
                rubahAngka();
            }
        }

        /// <summary>
        /// Nota rows merge several payment rows and cannot be split back, so the whole nota is
        /// rebuilt from the payment rows, and the total is their sum.
        /// </summary>
        private void rubahAngka()
        {
            // Clearing first and then re-adding every row keeps the nota consistent after rows are
            // added, edited or removed.
            dgBayarNota.Rows.Clear();
            decimal total = 0;
            for (int i = 0; i < dgBayar.RowCount; i++)
            {
                string items = dgBayar[c_bayar_pembayaran.Index, i].Value.ToString();
                string bulan = dgBayar[c_bayar_bulan.Index, i].Value.ToString();
                // Convert.ToDecimal turns a null cell into 0, but the name and month cells must
                // hold values. Example: SPP Juli 100,000, SPP Agustus 100,000 and a non-monthly
                // fee of 50,000 give two nota rows and a total of 250,000.
                decimal jumlah = Convert.ToDecimal(dgBayar[c_bayar_jumlah.Index, i].Value);
                addNotaBayar(items, bulan, jumlah);
                total += jumlah;
            }
            totalBayar.DecimalValue = total;
        }
        private void sfSimpan_Click(object sender, EventArgs e)
        {
            // An empty payment grid saves nothing and opens no dialog.
            if (dgBayar.RowCount == 0) return;
            List<pembayaranItems> pembayaranItems = new List<pembayaranItems>();
            for (int i = 0; i < dgBayar.RowCount; i++)
            {
                // Each payment row becomes one item for the dialog. All values are strings, and
                // the date uses the fixed pattern day-month-year.
                pembayaranItems.Add(new pembayaranItems()
                {
                    nama = namaText.Text,kelas = kelasText.Text,
                    tanggal = tglBayar.Value.ToString("dd-MM-yyyy"),
                    pembayaran = dgBayar[c_bayar_pembayaran.Index, i].Value.ToString(),
                    bulan = dgBayar[c_bayar_bulan.Index, i].Value.ToString(),
                    jumlah = dgBayar[c_bayar_jumlah.Index, i].Value.ToString()
                });
            }
            using bayarSekolahForm form = new bayarSekolahForm();
            form.Itemsbayar = pembayaranItems;

            //simpan
            tb_siswa_bayar siswa_Bayar = new tb_siswa_bayar();
            var details = new List<tb_siswa_bayar_detail>();

            //untuk nota
            tb_bayar__nota nota = new tb_bayar__nota() {
                no_bayar = "",
                kelas = kelasText.Text,
                no_induk = noIndukText.Text,
                no_siswa =noSiswaInt.IntegerValue,
                tahun_ajaran = tahunAjaranTxt.Text,
                tgl_bayar = tglBayar.Value.Date,
                siswa = namaText.Text
            };

            var nota_details = new List<tb_bayar_nota_dtl>();

            // The nota details come from the merged dgBayarNota rows, while the payment details
            // further down come from dgBayar with one row per tariff. The two lists can therefore
            // differ in length.
            for (int i = 0; i < dgBayarNota.RowCount; i++)
            {
                nota_details.Add(new tb_bayar_nota_dtl()
                {
                    no_bayar = "",
                    item_bayar = dgBayarNota[c_bayar_nota.Index, i].Value.ToString(),
                    bulan_nota = dgBayarNota[c_bulan_awal.Index, i].Value.ToString(),
                    jumlah = Convert.ToDecimal(dgBayarNota[c_jumlah_nota.Index, i].Value)
                });
            }
            nota.details = nota_details;

            siswa_Bayar.no_induk = noIndukText.Text;
            siswa_Bayar.no_siswa = noSiswaInt.IntegerValue;
            siswa_Bayar.tahun_ajaran = tahunAjaranTxt.Text;
            siswa_Bayar.no_bayar = "";
            // This keeps the picker's full value, time included, whereas the nota above takes only
            // the date.
            siswa_Bayar.tgl_bayar = tglBayar.Value;
            // The total is taken from the box that rubahAngka last filled, not summed again here.
            siswa_Bayar.total_bayar = totalBayar.DecimalValue;
            for (int i = 0; i < dgBayar.Rows.Count; i++)
            {
                details.Add(new tb_siswa_bayar_detail()
                {
                    no_bayar = "",
                    bulan = dgBayar[c_bayar_bulan.Index, i].Value.ToString(),
                    id_tarif = Convert.ToDecimal(dgBayar[c_bayar_idtarif.Index, i].Value),
                    items = dgBayar[c_bayar_pembayaran.Index, i].Value.ToString(),
                    jumlah = Convert.ToDecimal(dgBayar[c_bayar_jumlah.Index, i].Value)
                });
             }
            form.siswa_Bayar = siswa_Bayar;
            form.siswa_Bayar.details = details;
            form._Nota = nota;
            // The dialog blocks until it closes. Clearing and reloading then follow whatever the
            // dialog did, so the balances shown come fresh from the lookups.
            form.ShowDialog();
            kosong();
            CariSiswa(Convert.ToInt32(noSiswaInt.IntegerValue));
        }

        private void tglBayar_ValueChanged(object sender, EventArgs e)
        {
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                // Each date change opens a new connection and asks kas for the payment number of
                // the picked day.
                noBayarTxt.Text = kas.NoBayar(conn, tglBayar.Value.Date);
            }
        }

        private void kosong()
        {
            dgBulanan.Rows.Clear();
            dgNonBulanan.Rows.Clear();
            // Clearing rows does not raise CellValueChanged, so rubahAngka is called explicitly.
            // With dgBayar empty, it empties the nota and sets the total to 0.
            dgBayar.Rows.Clear();
            rubahAngka();
        }

        private void dgBayar_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if(e.ColumnIndex == c_bayar_jumlah.Index)
            {
                // The cell is parsed and shown with the "N0" pattern in the current culture, for
                // example 150000 as "150,000" under an English culture. The cell must hold a value
                // for this to work.
                decimal jumlah = decimal.Parse(dgBayar[c_bayar_jumlah.Index, e.RowIndex].Value.ToString());
                e.Value = jumlah.ToString("N0");
            }
        }

        private void delBayar_Click(object sender, EventArgs e)
        {
            if (dgBayar.CurrentCell == null) return;
            int idx = dgBayar.CurrentCell.RowIndex;
            // Removing a row does not raise CellValueChanged, so the nota and total are rebuilt
            // here instead.
            dgBayar.Rows.RemoveAt(idx);
            rubahAngka();
        }

        private void dgBulanan_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                // Enter does the same as a double-click on the current month cell.
                AddItems();
                if (dgBayar.CurrentCell != null)
                {
                    int rowIndex = dgBayar.CurrentCell.RowIndex;
                    int colIndex = dgBayar.CurrentCell.ColumnIndex;
                    // This colours whichever cell is current in dgBayar, which is not necessarily
                    // a cell of the row AddItems just added.
                    dgBayar[colIndex, rowIndex].Style.BackColor = Color.Green;
                }
                e.Handled = true;
            }
        }

        private void noSiswaInt_TextChanged(object sender, EventArgs e)
        {
        }

        private void dgBulanan_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if(e.Value != null)
            {
            }
        }
    }
}
