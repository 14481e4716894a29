/*
 * Shapes a payment receipt. tb_bayar__nota carries the student and payment header and holds its
 * lines in details. Each tb_bayar_nota_dtl line repeats the same no_bayar. _akun_pembayarn pairs
 * an income account number with a cash account number.
 */
using System;
using System.Collections.Generic;

namespace PembayaranSekolah.Class
{
    public class _akun_pembayarn
    {
        public int akun_pendapatan { get; set; }
        public int akun_kas { get; set; }
    }
    public class tb_bayar__nota
    {
        public string no_bayar { get; set; }
        public DateTime tgl_bayar { get; set; }
        public string no_induk { get; set; }
        public long no_siswa { get; set; }
        public string siswa { get; set; }
        public string kelas { get; set; }
        public string tahun_ajaran { get; set; }

        public List<tb_bayar_nota_dtl> details { get; set; }
    }

    public class tb_bayar_nota_dtl
    {
        public string no_bayar { get; set; }
        public string item_bayar { get; set; }
        public string bulan_nota { get; set; }
        public decimal jumlah { get; set; }
    }
}
