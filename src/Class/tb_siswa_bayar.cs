/*
 * Shapes a student payment. tb_siswa_bayar is the header, with the date, school year, total and
 * student name and class. Its details list holds tb_siswa_bayar_detail lines, each repeating the
 * header's no_bayar.
 */
using System;
using System.Collections.Generic;

namespace PembayaranSekolah.Class
{
    public class tb_siswa_bayar
    {
        public string no_bayar { get; set; }
        public string no_induk { get; set; }
        public long no_siswa { get; set; }
        public DateTime tgl_bayar { get; set; }
        public string tahun_ajaran { get; set; }
        public decimal total_bayar { get; set; }
        public string nama_siswa { get; set; }
        public string kelas { get; set; }

        public List<tb_siswa_bayar_detail> details { get; set; }

    }

    public class tb_siswa_bayar_detail
    {
        public string no_bayar { get; set; }
        /// <summary>
        /// id_tarif is a decimal here, while tb_tarif_pertahun and tb_bayar declare it as an int.
        /// </summary>
        public decimal id_tarif { get; set; }
        public string items { get; set; }
        public string bulan { get; set; }
        public decimal jumlah { get; set; }
    }
}
