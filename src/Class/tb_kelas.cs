/*
 * Row shape KelasClass reads, inserts and copies; tingkat is numeric.
 */
namespace PembayaranSekolah.Class
{
    public class tb_kelas
    {
        public string id_kelas { get; set; }
        public string kelas { get; set; }
        public int tingkat { get; set; }
        public string tahun_ajaran { get; set; }
    }
}
