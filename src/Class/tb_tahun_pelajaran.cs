/*
 * Row shape with the year label, the numeric year and the aktif flag that GetTahunAjaranNow tests
 * for 'Y'.
 */
using Dapper;
using MySqlConnector;

namespace PembayaranSekolah.Class
{
    public class tb_tahun_pelajaran
    {
        public string tahun_ajaran { get; set; }
        public int tahun { get; set; }
        public string aktif { get; set; }
    }

    public class TbTahunPelajaran
    {


    }

}
