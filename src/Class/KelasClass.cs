/*
 * Reads and changes class rows in tb_kelas, and moves students to another class or to alumni
 * status, using Dapper over MySqlConnector. Every method opens its own connection from
 * VarGlobal.Constring, so that string must be set before any call. Methods that write return
 * nothing and put their outcome text in pesan, so a caller reads pesan right after the call.
 * KelasInsert gets its id from IdKelas, and CopyKelas numbers ids the same way: the year label, a
 * dot and three digits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySqlConnector;
using Dapper;
using PembayaranSekolah.Class;
using System.Transactions;

namespace PembayaranSekolah.Class
{
    public class KelasClass
    {
        /// <summary>
        /// Outcome text of the most recent write; the read methods leave it unchanged.
        /// </summary>
        public string pesan { get; set; }
        /// <summary>
        /// ExecuteScalar takes the first column of the first row, so if two rows share the year and
        /// name only one id comes back; it is null when no row matches.
        /// </summary>
        public string GetIdKelas(string tahunAjaran,string kelas)
        {
            string idkelas;
            using (var connection=new MySqlConnection(VarGlobal.Constring))
            {
                idkelas = connection.ExecuteScalar<string>("select id_kelas from tb_kelas where tahun_ajaran=@tahunAjaran and kelas=@kelas", new { tahunAjaran,kelas });
            }
           return idkelas;
        }
        /// <summary>
        /// There is no ORDER BY, so the list comes in the order the server returns it;
        /// VarGlobal.IsiTahunAjaran takes the entry after the active year as the next year, so that
        /// order matters.
        /// </summary>
        public List<string> GetTahunAjaran()
        {
            List<string> tahun_Ajarans=new List<string>();
            using (var connection = new MySqlConnection(VarGlobal.Constring))
            {
               tahun_Ajarans = connection.Query<string>($"SELECT  tb_tahun_ajaran.tahun_ajaran   FROM tb_tahun_ajaran").ToList();
            }
            return tahun_Ajarans;
        }
        /// <summary>
        /// Returns the year whose aktif flag is 'Y'; if several rows carry it, the first row
        /// returned wins.
        /// </summary>
        public string GetTahunAjaranNow()
        {
            string tahunAjaran;
            using (var connection = new MySqlConnection(VarGlobal.Constring))
            {
                tahunAjaran = connection.ExecuteScalar<string>($"SELECT  tb_tahun_ajaran.tahun_ajaran   FROM tb_tahun_ajaran where aktif='Y'");
            }
            return tahunAjaran;
        }
        public int GetTingkatAtas(string tahunAjaran)
        {
            int tingkatAtas;
            using (var connection = new MySqlConnection(VarGlobal.Constring))
            {
                tingkatAtas = connection.ExecuteScalar<int>("select max(tingkat) from tb_kelas where tahun_ajaran=@tahunAjaran", new { tahunAjaran });
            }
               return tingkatAtas;
        }
        /// <summary>
        /// tingkat 100 means "no level filter", and it is the default. Any other value adds an
        /// equality test: GetKelas(year, 2) appends " and tingkat=2 " before the ORDER BY, so only
        /// level-2 classes come back.
        /// </summary>
        public List<tb_kelas> GetKelas(string tahun_ajaran,int tingkat=100)
        {
            List<tb_kelas> kelases = new List<tb_kelas>();
           
                using (var connection = new MySqlConnection(VarGlobal.Constring))
                {
                    string where = "";
                    if (tingkat!=100)
                    {
                        where = $" and tingkat={tingkat} ";
                    }
                    string query = "SELECT * FROM tb_kelas WHERE tahun_ajaran=@tahunA  "+where+" Order by tingkat";
                    kelases = connection.Query<tb_kelas>(query, new { tahunA = tahun_ajaran }).ToList();
                }

          

            return kelases;
        }
        /// <summary>
        /// The id comes from IdKelas, which runs on its own connection before this insert opens
        /// one, and it overwrites any id_kelas the caller set.
        /// </summary>
        public void KelasInsert(tb_kelas _Kelas)
        {
            _Kelas.id_kelas = IdKelas(_Kelas.tahun_ajaran,_Kelas.tingkat.ToString(),_Kelas.kelas);
           
                var query = "INSERT INTO tb_kelas(id_kelas,kelas,tingkat,tahun_ajaran) VALUES(@id_kelas,@kelas,@tingkat,@tahun_ajaran) ";
                using (var connection = new MySqlConnection(VarGlobal.Constring))
                {
                    connection.Open();
                   int Row = connection.Execute(query, _Kelas);
                    if (Row>0)
                    {
                        pesan = "Kelas Tersimpan";
                    }
                    else
                    {
                        pesan = "Kelas Tidak Tersimpan";
                    }
                    connection.Close();
                }
          
            
        }
        /// <summary>
        /// Changes only the name and level of the row matched by id_kelas; tahun_ajaran and the id
        /// stay. On success the message ends with the id followed directly by the row count, so id
        /// "Y.001" with 1 row gives "...Y.0011".
        /// </summary>
        public void KelasUpdate(tb_kelas _Kelas)
        {
            var query = "UPDATE tb_kelas SET kelas=@kelas,tingkat=@tingkat where  id_kelas=@id_kelas ";
            using (var connection=new MySqlConnection(VarGlobal.Constring))
            {
                connection.Open();
                   int Row=connection.Execute(query, new { _Kelas.kelas, _Kelas.tingkat,_Kelas.id_kelas });
                    if (Row>0)
                {
                    pesan = "Kelas Update Tersimpan "+_Kelas.id_kelas+Row;
                }
                else
                {
                    pesan = "Kelas Update Tidak Tersimpan";
                }
                connection.Close();
            }
        }
        /// <summary>
        /// The student count runs first on the same open connection, and the class is deleted only
        /// when it is zero. A null argument sends a null id, which SQL equality never matches, so
        /// the result is "Kelas Tidak Terhapus".
        /// </summary>
        public void KelasHapus(tb_kelas idKelas)
        {
            var validate = "SELECT COUNT(*) FROM tb_siswa WHERE id_kelas=@idkelas";
            var query = "DELETE from tb_kelas where id_kelas=@idkelas";
            using (var connection=new MySqlConnection(VarGlobal.Constring))
            {
                connection.Open();
                int row = connection.ExecuteScalar<int>(validate, new { idKelas = idKelas?.id_kelas });
                if (row>0)
                {
                    pesan = "Kelas Tidak BIsa Di Hapus, Karena Sudah Memiliki Siswa";
                }
                else 
                {
                    int count = connection.Execute(query, new { idKelas = idKelas?.id_kelas });
                    if (count>0)
                    {
                        pesan = "Kelas Terhapus";
                    }
                    else
                    {
                        pesan = "Kelas Tidak Terhapus";
                    }
                }
                connection.Close();
            }
        }
        /// <summary>
        /// Finds the largest id_kelas of the year, reads the three characters at index 12 as a
        /// number, adds one, and pads the result to three digits after the year and a dot. Example:
        /// "007" becomes 8, then "0008", then "008". When the year has no class, max gives NULL and
        /// numbering starts at ".001".
        /// </summary>
        private string IdKelas(string tahunAjaran,string tingkat,string kelas)
        {
            string idKelasBack;
            var query = "SELECT max(id_kelas) FROM tb_kelas  where tahun_ajaran=@tahun ";
            using (var connection=new MySqlConnection(VarGlobal.Constring))
            {
                connection.Open();
                idKelasBack = connection.ExecuteScalar<string>(query,new {tahun= tahunAjaran });
                if (idKelasBack!=null)
                {
                idKelasBack = idKelasBack.Substring(12, 3);
                idKelasBack = "000"+(Convert.ToInt32(idKelasBack) + 1).ToString();
                idKelasBack =tahunAjaran+"."+idKelasBack.Substring(idKelasBack.Length-3,3);


                }
                else
                {
                    idKelasBack = tahunAjaran + ".001";
                }
                
                connection.Close();
                return idKelasBack;
            }
        }
        /// <summary>
        /// Deletes by id without the student check that the tb_kelas overload makes.
        /// </summary>
        public void KelasHapus(string idKelas)
        {
            var query = "DELETE FROM tb_kelas  where  id_kelas=@id_kelas ";
            using (var connection=new MySqlConnection(VarGlobal.Constring))
            {
                connection.Open();
                int rowcount = connection.Execute( query, new { id_kelas = idKelas });
                if (rowcount>0)
                {
                    pesan = "Kelas Berhasil DiHapus";
                }
                else
                {
                    pesan = "Kelas Gagal DiHapus";
                }
                connection.Close();
            }
        }
        /// <summary>
        /// Renumbers the classes from 001 in list order and changes the passed objects in place
        /// before inserting. The third item gets "00"+"3", which is "003"; the twelfth gets "0012",
        /// which is cut to "012".
        /// </summary>
        public void CopyKelas(List<tb_kelas> kelasLama, string tahunAjaranBaru)
        {
            int idBaru = 1;
            foreach (var kelas in kelasLama)
            {
              var nomorUrut = "00" + idBaru.ToString();
              nomorUrut = nomorUrut.Substring(nomorUrut.Length - 3, 3);
              kelas.id_kelas= tahunAjaranBaru + "."+ nomorUrut;
              kelas.tahun_ajaran = tahunAjaranBaru;
              idBaru++;
            }
            var query = "INSERT INTO tb_kelas(id_kelas,kelas,tingkat,tahun_ajaran) VALUES(@id_kelas,@kelas,@tingkat,@tahun_ajaran) ";
            // Dapper runs the insert once for each list item. Complete is reached only if every
            // insert succeeds; on a MySqlException the scope ends without it and the message
            // carries the error text.
            using (TransactionScope scope = new TransactionScope())
            {
                using (var connection = new MySqlConnection(VarGlobal.Constring))
                {
                    try {
                        connection.Execute(query, kelasLama);
                        scope.Complete();
                        pesan = "Kelas Berhasil di Copy Ke Tahun Ajaran " + tahunAjaranBaru;
                    }
                    catch (MySqlException x)
                    {
                       pesan = "Tidak Berhasil " + x.Message;
                    }
                                              
                }
             }

        }
        /// <summary>
        /// Sets each listed student to 'Alumni' with today's date as yyyy-MM-dd text. The updates
        /// run one at a time with no transaction, so a MySqlException partway through keeps the
        /// updates already done.
        /// </summary>
        public void LulusKelas(List<tb_siswa> dataSiswa, string tahunAjaran)
        {
             string tglAlumni;

             DateTime _Tanggal = DateTime.Now;
            _Tanggal = _Tanggal.Date;
            tglAlumni = _Tanggal.ToString("yyyy-MM-dd");
            using (var connection=new MySqlConnection(VarGlobal.Constring))
            {
                try
                {
                    foreach (var siswa in dataSiswa)
                    {
                        connection.Execute("Update tb_siswa SET status_siswa='Alumni',tgl_ubah_status=@tgl where no_induk=@no_induk", new { no_induk = siswa.no_induk, tgl = tglAlumni });
                    }
                    pesan = "Data Kelulusan Berhasil DiSimpan";
                }
                catch (MySqlException x)
                {
                    pesan = "Kelulusan Tidak Tersimpan "+x.Message;
                }
            }
        }
        /// <summary>
        /// Updates each student by no_induk, one statement each with no transaction. Any exception
        /// stops the loop and sets a fixed failure text without the error detail, while earlier
        /// moves stay in place.
        /// </summary>
        public void NewKelas(List<tb_siswa> siswa,string idKelas)
        {
            using (var connection = new MySqlConnection(VarGlobal.Constring))
            {
                try
                {
                    foreach (var item in siswa)
                    {
                        connection.Execute("update tb_siswa set id_kelas=@id_kelas where no_induk=@no_induk", new { id_kelas = idKelas, no_induk = item.no_induk });
                    }
                    pesan = " Berhasil DiProses ";
                }
                catch (Exception)
                {
                    pesan = " Gagal Di Proses";
                }
            }
        }
    }
}
