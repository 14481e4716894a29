/*
 * Data only: an id_biaya and an id_kelas with a decimal jumlah.
 */
namespace PembayaranSekolah.Class
{
    public class tb_biaya_dtl
    {
        public string id_biaya_kelas { get; set; }
         public string id_biaya { get; set; }
        public string id_kelas { get; set; }
        public decimal jumlah { get; set; }
    }
}
