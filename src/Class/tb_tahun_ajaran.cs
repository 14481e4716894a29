/*
 * Holds only the year label string, unlike tb_tahun_pelajaran.
 */
namespace PembayaranSekolah.Class
{
     public class tb_tahun_ajaran
    {
        public string tahun_ajaran { get; set; }
    }
}
