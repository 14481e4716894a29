/*
 * Shows one day's school payments in a master grid with each payment's line items in a detail
 * grid, and prints the selected payment as a narrow receipt. LoadData queries the headers for the
 * picked date, fetches all their detail rows in one second query, and attaches them to each header
 * in _dataMaster, which the master grid binds to. Selecting a master row hands its header to
 * TampilkanDetail. The print button reads the detail grid's bound rows and passes them with the
 * header's fields to CetakKecil, which ends by calling cetak for a short trailing job.
 */
using Dapper;
using ESC_POS_USB_NET.Printer;
using MySqlConnector;
using PembayaranSekolah.Class;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PembayaranSekolah.Forms.Keuangan
{
	public partial class HistoryBayarSekolah : Form
	{
		/// <summary>
		/// Headers from the latest LoadData, each carrying its own detail list; replaced wholesale
		/// on every reload and bound directly to dgvMaster.
		/// </summary>
		private List<tb_siswa_bayar> _dataMaster;

		public HistoryBayarSekolah()
		{
			InitializeComponent();
		}

		private void HistoryBayarSekolah_Load(object sender, EventArgs e)
		{
			dtpFilter.Value = DateTime.Today;
			LoadData();
		}

		private void LoadData()
		{
			// Only the date part is kept, so the LIKE pattern below is the day as year-month-day
			// followed by %, matching every tgl_bayar on that day whatever its time.
			DateTime tgl = dtpFilter.Value.Date;

			using (var cn = new MySqlConnection(VarGlobal.Constring))
			{
				var dataRaw = cn.Query<dynamic>(
					@"SELECT tb_siswa_bayar.no_bayar, tb_siswa.nama_siswa, tb_kelas.kelas,
                             tb_siswa_bayar.tgl_bayar, tb_siswa_bayar.total_bayar,
                             tb_siswa_bayar.tahun_ajaran
                      FROM tb_siswa_bayar
                      INNER JOIN tb_siswa ON tb_siswa.`no` = tb_siswa_bayar.no_siswa
                      INNER JOIN tb_kelas ON tb_kelas.id_kelas = tb_siswa.id_kelas
                      WHERE tb_siswa_bayar.tgl_bayar Like @tgl
                      ORDER BY tb_siswa_bayar.tgl_bayar DESC, tb_siswa_bayar.no_bayar DESC",
					new { tgl = tgl.ToString("yyyy-MM-dd") + "%" }).ToList();

				// Payment numbers of the matched headers, used both as the IN list and as the key
				// for handing details back to headers.
				List<string> noBayarList = dataRaw.Select(h => (string)h.no_bayar).ToList();

				List<tb_siswa_bayar_detail> details = new List<tb_siswa_bayar_detail>();
				// With no headers for the day the detail query is skipped; otherwise details for
				// the whole day come back in one query rather than one per header.
				if (noBayarList.Count > 0)
				{
					details = cn.Query<tb_siswa_bayar_detail>(
						@"SELECT no_bayar, id_tarif, items,  jumlah
                          FROM tb_siswa_bayar_dtl
                          WHERE no_bayar IN @noBayarList
                          ORDER BY no_bayar, id_tarif",
						new { noBayarList = noBayarList }).ToList();
				}

				// Each dynamic row becomes a typed header whose details are the fetched rows with
				// the same no_bayar, so a header without detail rows gets an empty list, not null.
				_dataMaster = dataRaw.Select(h => new tb_siswa_bayar()
				{
					no_bayar = h.no_bayar,
					tgl_bayar = h.tgl_bayar,
					total_bayar = h.total_bayar,
					tahun_ajaran = h.tahun_ajaran,
					nama_siswa = h.nama_siswa,
					kelas = h.kelas,
					details = details.Where(d => d.no_bayar == (string)h.no_bayar).ToList()
				}).ToList();
			}

			// Clearing first makes the grid regenerate its columns for the new list; the null
			// checks below cover columns the type may not expose.
			dgvMaster.DataSource = null;
			dgvMaster.DataSource = _dataMaster;

			if (dgvMaster.Columns["details"] != null) dgvMaster.Columns["details"].Visible = false;
			if (dgvMaster.Columns["no_induk"] != null) dgvMaster.Columns["no_induk"].Visible = false;
			if (dgvMaster.Columns["no_siswa"] != null) dgvMaster.Columns["no_siswa"].Visible = false;

			if (dgvMaster.Columns["no_bayar"] != null) dgvMaster.Columns["no_bayar"].HeaderText = "No. Bayar";
			if (dgvMaster.Columns["nama_siswa"] != null) dgvMaster.Columns["nama_siswa"].HeaderText = "Nama Siswa";
			if (dgvMaster.Columns["kelas"] != null) dgvMaster.Columns["kelas"].HeaderText = "Kelas";
			if (dgvMaster.Columns["tgl_bayar"] != null)
			{
				dgvMaster.Columns["tgl_bayar"].HeaderText = "Tgl. Bayar";
				dgvMaster.Columns["tgl_bayar"].DefaultCellStyle.Format = "dd-MM-yyyy";
			}
			if (dgvMaster.Columns["tahun_ajaran"] != null) dgvMaster.Columns["tahun_ajaran"].HeaderText = "Tahun Ajaran";
			if (dgvMaster.Columns["total_bayar"] != null)
			{
				dgvMaster.Columns["total_bayar"].HeaderText = "Total Bayar";
				dgvMaster.Columns["total_bayar"].DefaultCellStyle.Format = "N0";
				dgvMaster.Columns["total_bayar"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			}

			// The first row is selected and shown explicitly so the detail grid matches after a
			// reload; with no rows the detail grid is cleared instead of keeping the previous
			// day's lines.
			if (_dataMaster.Count > 0)
			{
				dgvMaster.Rows[0].Selected = true;
				TampilkanDetail(_dataMaster[0]);
			}
			else
			{
				dgvDetail.DataSource = null;
			}
		}

		private void dtpFilter_ValueChanged(object sender, EventArgs e)
		{
			LoadData();
		}

		private void dgvMaster_SelectionChanged(object sender, EventArgs e)
		{
			// No current row, or a row not bound to a header, leaves the detail grid unchanged.
			if (dgvMaster.CurrentRow != null && dgvMaster.CurrentRow.DataBoundItem is tb_siswa_bayar header)
			{
				TampilkanDetail(header);
			}
		}

		private void TampilkanDetail(tb_siswa_bayar header)
		{
			// Missing or empty details clear the grid and skip column setup, since no columns are
			// generated to style.
			if (header.details == null || header.details.Count == 0)
			{
				dgvDetail.DataSource = null;
				return;
			}

			dgvDetail.DataSource = null;
			dgvDetail.DataSource = header.details;

			if (dgvDetail.Columns["no_bayar"] != null) { dgvDetail.Columns["no_bayar"].HeaderText = "No. Bayar"; dgvDetail.Columns["no_bayar"].Width = 100; }
			if (dgvDetail.Columns["id_tarif"] != null) { dgvDetail.Columns["id_tarif"].HeaderText = "ID Tarif"; dgvDetail.Columns["id_tarif"].Width = 80; }
			if (dgvDetail.Columns["items"] != null) { dgvDetail.Columns["items"].HeaderText = "Item"; dgvDetail.Columns["items"].Width = 200; }
			if (dgvDetail.Columns["jumlah"] != null)
			{
				dgvDetail.Columns["jumlah"].HeaderText = "Jumlah";
				dgvDetail.Columns["jumlah"].DefaultCellStyle.Format = "N0";
				dgvDetail.Columns["jumlah"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				dgvDetail.Columns["jumlah"].Width = 120;
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// Nothing is printed without a current master row.
			var currentHeader = dgvMaster.CurrentRow?.DataBoundItem as tb_siswa_bayar;
			if (currentHeader == null) return;

			var items = new List<tb_siswa_bayar_detail>();
			// Lines come from what the detail grid currently shows, so they belong to whichever
			// header TampilkanDetail last displayed; only no_bayar, items and jumlah are copied.
			foreach (DataGridViewRow row in dgvDetail.Rows)
			{
				var d = row.DataBoundItem as tb_siswa_bayar_detail;
				if (d != null)
				{
					items.Add(new tb_siswa_bayar_detail()
					{
						no_bayar = d.no_bayar,
						items = d.items,
						jumlah = d.jumlah
					});
				}
			}

			CetakKecil(currentHeader.nama_siswa, currentHeader.kelas, currentHeader.tgl_bayar, items, currentHeader.total_bayar);
		}

		private void CetakKecil(string nama, string kelas, DateTime tanggal, List<tb_siswa_bayar_detail> items, decimal total)
		{
			KasSekolah kas = new KasSekolah();

			Printer printer = new Printer("POS-58", "IBM860");	
			printer.AlignCenter();
			printer.Append("Sekolah Contoh");
			printer.Append("KOTA CONTOH");
			printer.AlignLeft();
			printer.Append("Nama    :" + nama);
			printer.Append("kelas   :" + kelas);
			printer.Append("tanggal :" + tanggal.ToString("dd-MM-yyyy"));		
			printer.Append("Items                    Jumlah");
			printer.Append("--------------------------------");

			foreach (tb_siswa_bayar_detail d in items)
			{
				string name = d.items;
				string jumlah = d.jumlah.ToString("N0");
				// Each line is padded to 32 characters with the amount pushed right; e.g. items
				// "SPP" (3) and jumlah 150000 shown as "150,000" (7) give 32 - 3 - 7 = 22 spaces.
				// A name too long to fit keeps one space, so that line runs past 32.
				int spaceCount = 32 - name.Length - jumlah.Length;
				if (spaceCount < 1) spaceCount = 1;
				printer.Append(name + new string(' ', spaceCount) + jumlah);
			}
			printer.AlignLeft();
			printer.Append("--------------------------------");
			string totalLabel = "Total";
			string totalValue = total.ToString("N0");
			// The total line uses the same 32-character right alignment as the item lines.
			int pad = 32 - totalLabel.Length - totalValue.Length;
			if (pad < 1) pad = 1;
			printer.Append(totalLabel + new string(' ', pad) + totalValue);
			printer.Append("");
			printer.Append("Terbilang : ");
			// The total is passed to KasSekolah.terbilang and its result printed under the
			// Terbilang label.
			printer.Append(kas.terbilang(total));
			printer.Append("");
			printer.Append("");
			printer.Append("");
			printer.Append("-");
			printer.PrintDocument();
			// A second, separate print job follows the receipt.
			cetak();
		}
		/// <summary>
		/// Sends its own short document of two blank lines and a dash separator, independent of the
		/// receipt contents.
		/// </summary>
		private void cetak()
		{
			Printer printer = new Printer("POS-58", "IBM860");
			printer.Append("");
			printer.Append("");
			printer.Separator('-');
			printer.PrintDocument();
		}
	}
}
