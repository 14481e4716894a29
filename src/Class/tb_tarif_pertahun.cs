/*
 * tb_tarif_pertahun holds a fee amount set for one student, school year, class and fee type.
 * tb_bayar pairs an id_tarif with its items, tariff date and sisa amount.
 */
using System;

namespace PembayaranSekolah.Class
{
    public class tb_tarif_pertahun
    {
        public long no_siswa { get; set; }
        public int id_tarif { get; set; }
        public string no_induk { get; set; }
        public string tahun_ajaran { get; set; }
        public int id_biaya { get; set; }

        public DateTime tgl_tarif { get; set; }
        public decimal jumlah { get; set; }

        public string id_kelas { get; set; }

    }

    public class tb_bayar
    {
        public int id_tarif { get; set; }
        public string items { get; set; }
        public DateTime tgl_tarif { get; set; }
        public decimal sisa { get; set; }
    }
}
