/*
 * Reads one student's yearly fee records from tb_tarif_pertahun, joined to tb_kelas for the class
 * name, into PembayaranClass rows.
 */
using Dapper;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PembayaranSekolah.Class
{
    /// <summary>
    /// Row shape for one fee record; Dapper fills each property from the column of the same name.
    /// </summary>
    public class PembayaranClass
    {
        public int id_tarif { get; set; }
        public int no_induk { get; set; }
        public string tahun_ajaran { get; set; }
        public int id_biaya { get; set; }
        public DateTime tgl_tarif { get; set; }
        public decimal jumlah { get; set; }
        public DateTime tgl_bayar { get; set; }
        /// <summary>
        /// Filled from the column sudah_dibayar through the AS alias in GetHistory's query.
        /// </summary>
        public decimal sudah_bayar { get; set; }
        public decimal sisa { get; set; }
        public string id_kelas { get; set; }
        public string kelas { get; set; }
    }

    public class Pembayaran 
    {
        /// <summary>
        /// Returns every fee row for this no_induk, and an empty list when there are none. The
        /// inner join drops rows whose id_kelas has no matching class.
        /// </summary>
        public List<PembayaranClass> GetHistory(int no_siswa)
        {
            string sql = @"SELECT tb_tarif_pertahun.id_tarif,tb_tarif_pertahun.no_induk,tb_tarif_pertahun.tahun_ajaran,tb_tarif_pertahun.id_biaya,tb_tarif_pertahun.tgl_tarif,tb_tarif_pertahun.jumlah,tb_tarif_pertahun.tgl_bayar,tb_tarif_pertahun.sudah_dibayar AS sudah_bayar,tb_tarif_pertahun.sisa,tb_tarif_pertahun.id_kelas,tb_kelas.kelas FROM tb_tarif_pertahun INNER JOIN tb_kelas ON tb_kelas.id_kelas = tb_tarif_pertahun.id_kelas where no_induk=@no_siswa";
            List<PembayaranClass> pembayarans=new List<PembayaranClass>();
            using (var connection = new MySqlConnection(VarGlobal.Constring))
            {
                pembayarans = connection.Query<PembayaranClass>(sql, new { no_siswa }).ToList();
                     
                return pembayarans;
            }
         }
        
    }
}
