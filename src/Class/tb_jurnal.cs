using System;

namespace PembayaranSekolah.Class
{
    /// <summary>
    /// One journal line: a debet or a kredit on no_akun, grouped by no_jurnal and tied to the
    /// transaction id_trans that produced it.
    /// </summary>
    public class tb_jurnal
    {
        public string no_jurnal { get; set; }
        public string id_trans { get; set; }
        public DateTime tanggal { get; set; }
        public long no_akun { get; set; }
        public string keterangan { get; set; }
        public decimal debet { get; set; }
        public decimal kredit { get; set; }
        public string tahun_ajaran { get; set; }
    }
}
