/*
 * Holds six string properties and no behaviour; even tanggal and jumlah are text.
 */
namespace PembayaranSekolah.Class
{
    public class pembayaranItems
    {
        public string nama { get; set; }
        public string kelas { get; set; }
        public string tanggal { get; set; }
        public string pembayaran { get; set; }
        public string bulan { get; set; }
        public string jumlah { get; set; }

    }
}
