/*
 * Holds four string properties; id_biaya is text here, though PembayaranClass holds it as int.
 */
namespace PembayaranSekolah.Class
{
    public class tb_biaya
    {
        public string id_biaya { get; set; }
        public string keterangan { get; set; }
        public string keterangan_detail { get; set; }
        public string bulanan { get; set; }
    }
}
