/*
 * Records savings money in and out per student in tb_tabungan and reads it back as a list sorted
 * by date or as a balance.
 */
using Dapper;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PembayaranSekolah.Class
{
    /// <summary>
    /// One savings entry: masuk is money in, keluar is money out, and no_siswa matches tb_siswa.no.
    /// </summary>
    public class tb_tabungan
    {
        public long Id { get; set; }
        public string opr { get; set; }
        public int no_siswa { get; set; }
        public DateTime tanggal { get; set; }
        public decimal masuk { get; set; }
        public decimal keluar { get; set; }

    }

    public class TabunganClass
    {
        public string Pesan { get; set; }
        /// <summary>
        /// The opr property fills the column named operator. On a MySqlException the text goes to
        /// Pesan and the exception is rethrown, so callers must catch it and then read Pesan. Pesan
        /// is not reset after a success.
        /// </summary>
        public void InsertTabungan(tb_tabungan tabungan)
        {
          string query = "Insert Into tb_tabungan SET operator=@opr,no_siswa=@no_siswa,tanggal=@tanggal,masuk=@masuk,keluar=@keluar";
            using (var koneksi = new MySqlConnection(VarGlobal.Constring))
            {
                try {  koneksi.Execute(query, tabungan); }
                catch (MySqlException ex)
                {
                   Pesan = "Tidak Tersimpan "+ex.Message;
                   throw;
                }
                
            }
        }
        /// <summary>
        /// Returns one student's entries by ascending date; nama_siswa is selected but has no
        /// property here, and Id is not selected, so it stays 0.
        /// </summary>
        public List<tb_tabungan> Tabungans(int no_siswa)
        {
            string query = $@" SELECT tb_tabungan.no_siswa, tb_siswa.nama_siswa,tb_tabungan.tanggal,tb_tabungan.masuk,tb_tabungan.keluar FROM tb_tabungan INNER JOIN tb_siswa ON tb_siswa.`no` = tb_tabungan.no_siswa WHERE tb_tabungan.no_siswa=@no_siswa ORDER BY tb_tabungan.tanggal ASC";
            List<tb_tabungan> tabungans=new List<tb_tabungan>();
            using (var koneksi=new MySqlConnection(VarGlobal.Constring))
            {
                tabungans=koneksi.Query<tb_tabungan>(query, new { no_siswa }).ToList();
                return tabungans;
            }
        }
        /// <summary>
        /// Balance is total in minus total out: deposits of 50,000 and 20,000 with a withdrawal of
        /// 10,000 give 60,000.
        /// </summary>
        public decimal TotalTabungan(int no_siswa)
        {
            decimal saldo=0.00M;
            using (var koneksi=new MySqlConnection(VarGlobal.Constring))
            {
                saldo = koneksi.ExecuteScalar<decimal>("select sum(masuk)-sum(keluar) from tb_tabungan where no_siswa=@nosiswa",new {nosiswa=no_siswa});
                return saldo;
            }
        }
    }
    
}
