/*
 * Holds one account: its number, name, description and a debet_kredit text field.
 */
namespace PembayaranSekolah.Class
{
    public class tb_akun
    {
        public int no_akun { get; set; }
        public string akun { get; set; }
        public string keterangan { get; set; }
        public string debet_kredit { get; set; }
    }
}
