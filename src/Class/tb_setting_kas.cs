/*
 * Holds one cash setting row that links an income account and a cash account, each with a number
 * and a name, to its items, waktu_bayar and wajib.
 */
namespace PembayaranSekolah.Class
{
    public class tb_setting_kas
    {
        public int id { get; set; }
        public int akun_pendapatan { get; set; }
        public string pendapatan { get; set; }
        public string items { get; set; }
        public int akun_kas { get; set; }
        public string akun { get; set; }
        public string waktu_bayar { get; set; }
        public string wajib { get; set; }
    }
}
