/*
 * Reads and writes student records in tb_siswa, joined to tb_kelas so each row carries its class
 * name, level and year. Lookups return tb_siswa objects or a DataTable. SiswaInsert and
 * SiswaUpdate report through pesan, which the caller reads after the call. SiswaInsert asks
 * DoubleNoInduk first and inserts only when the number is new.
 */
using Dapper;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography.X509Certificates;

namespace PembayaranSekolah.Class
{
    /// <summary>
    /// The fields after status_siswa are filled only by reads; no write in this class sends them.
    /// </summary>
    public class tb_siswa
    {
        /// <summary>
        /// Key that SiswaUpdate matches on, and the column TabunganClass joins to
        /// tb_tabungan.no_siswa.
        /// </summary>
        public int no { get; set; }
        public string no_induk { get; set; }
        public string nama_siswa { get; set; }
        public string jenis_kelamin { get; set; }
        public string nik { get; set; }
        public string nisn { get; set; }
        public string tempat_lahir { get; set; }
        public DateTime tgl_lahir { get; set; }
        public string id_kelas { get; set; }
        public string masuk_tahun { get; set; }
        public string alamat { get; set; }
        public string nama_ayah { get; set; }
        public string nomer_hp_ayah { get; set; }
        public string nama_ibu { get; set; }
        public string nomer_hp_ibu { get; set; }
        public string catatan { get; set; }
        public string status_siswa { get; set; }
        //Tambahan
        public string kelas { get; set; }
        public int tingkat { get; set; }
        public string tahun_ajaran { get; set; }
        /// <summary>
        /// Set by KelasClass.LulusKelas; the queries here don't select it, so it keeps its default.
        /// </summary>
        public DateTime tgl_ubah_status { get; set; }
    }
    public class SiswaClass
    {
        public string pesan { get; set; }
        /// <summary>
        /// Exactly one filter applies. A non-empty idKelas lists active students of that class and
        /// ignores the search. Otherwise a search text matches name or no_induk with "%ani%" style
        /// wildcards, in any status. With neither, all active students are listed. A null idKelas
        /// is not "", so it takes the class branch with "" as the value.
        /// </summary>
        public List<tb_siswa> GetSiswa(string pencarian = "",string idKelas="")
        {
            string filterKelas = "";
            string filterPencarian = "";
            if (idKelas !="")
            {
            filterKelas = " WHERE tb_siswa.id_kelas=@idKelas and status_siswa='Aktif' ";

            }
            else
            {
                if (pencarian != "")
                {
                    filterPencarian=" WHERE (tb_siswa.nama_siswa LIKE @pencarian OR tb_siswa.no_induk LIKE @pencarian)";
                }
                else
                {
                 filterPencarian = " WHERE status_siswa='Aktif'";
                }
            }
          
            List<tb_siswa> siswas = new List<tb_siswa>();
            string query = @"SELECT
 tb_siswa.no, tb_siswa.no_induk,
  tb_siswa.nama_siswa,
  tb_siswa.jenis_kelamin,
  tb_siswa.nik,
  tb_siswa.nisn,
  tb_siswa.tempat_lahir,
  tb_siswa.tgl_lahir,
  tb_siswa.id_kelas,
  tb_siswa.masuk_tahun,
  tb_siswa.alamat,
  tb_siswa.nama_ayah,
  tb_siswa.nomer_hp_ayah,
  tb_siswa.nama_ibu,
  tb_siswa.nomer_hp_ibu,
  tb_siswa.catatan,
  tb_siswa.status_siswa,tb_kelas.kelas,  tb_kelas.tingkat, tb_kelas.tahun_ajaran  FROM tb_siswa INNER JOIN tb_kelas 
  ON tb_siswa.id_kelas = tb_kelas.id_kelas    " + filterPencarian+" "+filterKelas;

            using (var connection = new MySqlConnection(VarGlobal.Constring))
            {
                siswas = connection.Query<tb_siswa>(query, new { idKelas = idKelas ?? "", pencarian = "%" + pencarian + "%" }).ToList();
            }

            return siswas;

        }
        /// <summary>
        /// Returns no, no_induk, name and class of every active student as a DataTable.
        /// </summary>
        public DataTable GetSiswaNamas()
        {
            string filterPencarian = "";
           
                filterPencarian = " WHERE status_siswa='Aktif'";
            
            DataTable  dataTable = new DataTable();
            string query = @"SELECT tb_siswa.no, tb_siswa.no_induk,   tb_siswa.nama_siswa,tb_kelas.kelas  FROM tb_siswa INNER JOIN tb_kelas  ON tb_siswa.id_kelas = tb_kelas.id_kelas   " + filterPencarian + " ";
            using (var connection = new MySqlConnection(VarGlobal.Constring))
            {
                connection.Open();
                MySqlCommand dataCommand = new MySqlCommand(query, connection);
                MySqlDataAdapter data = new MySqlDataAdapter(dataCommand);
                data.Fill(dataTable);
                connection.Close();
            }

            return dataTable;

        }
        /// <summary>
        /// Runs on the caller's connection and is true when any row already has this no_induk.
        /// </summary>
        public bool DoubleNoInduk(string noInduk,MySqlConnection connection) 
        {
           var countInduk = connection.ExecuteScalar<int>("select count(*) from tb_siswa where no_induk=@noInduk",new {noInduk });
            return countInduk != 0;
        }
        /// <summary>
        /// A no above zero wins and goes into the SQL as a number; no_induk is used only when no is
        /// zero or less. QueryFirst throws when no row matches, and the inner join hides a student
        /// whose class row is missing.
        /// </summary>
        public tb_siswa GetSiswaPersonal(int no=0,string no_induk="")
        {
             tb_siswa siswa= new tb_siswa();
            string filter = "";
            if (no>0)
            {
                filter = $"tb_siswa.no={no}";
            }
            else if(no_induk!=""){ filter = "tb_siswa.no_induk=@no_induk"; }

            string query = @"SELECT
 tb_siswa.no, tb_siswa.no_induk,
  tb_siswa.nama_siswa,
  tb_siswa.jenis_kelamin,
  tb_siswa.nik,
  tb_siswa.nisn,
  tb_siswa.tempat_lahir,
  tb_siswa.tgl_lahir,
  tb_siswa.id_kelas,tb_kelas.kelas,  tb_siswa.masuk_tahun,
  tb_siswa.alamat,
  tb_siswa.nama_ayah,
  tb_siswa.nomer_hp_ayah,
  tb_siswa.nama_ibu,
  tb_siswa.nomer_hp_ibu,
  tb_siswa.catatan,
  tb_siswa.status_siswa  FROM tb_siswa INNER JOIN tb_kelas ON tb_siswa.id_kelas=tb_kelas.id_kelas WHERE "+filter;
            using (var connection=new MySqlConnection(VarGlobal.Constring))
            {
                siswa = connection.QueryFirst<tb_siswa>(query, new { no_induk });
            }
            return siswa;
        }
        /// <summary>
        /// The duplicate check and the insert are two statements on one connection. The new row's
        /// no is not read back into the object.
        /// </summary>
        public void SiswaInsert(tb_siswa tb_Siswa)
        {

            var query = "INSERT INTO tb_siswa(no_induk,nama_siswa,jenis_kelamin,nik,nisn,tempat_lahir,tgl_lahir, id_kelas,masuk_tahun,alamat,nama_ayah,nomer_hp_ayah,nama_ibu,nomer_hp_ibu,catatan,status_siswa) VALUES(@no_induk,@nama_siswa,@jenis_kelamin,@nik,@nisn,@tempat_lahir,@tgl_lahir, @id_kelas,@masuk_tahun,@alamat,@nama_ayah,@nomer_hp_ayah,@nama_ibu, @nomer_hp_ibu,@catatan,@status_siswa);";
            using (var connection = new MySqlConnection(VarGlobal.Constring))
            {
                if (DoubleNoInduk(tb_Siswa.no_induk, connection))
                {
                    pesan = "Tidak Bisa Di Simpan No Induk Sudah Ada";
                  
                }
                else
                {
                    int rowAffect = connection.Execute(query, tb_Siswa);
                    if (rowAffect > 0)
                    {
                        pesan = "Data Siswa Baru Sudah Tersimpan";
                    }
                    else
                    {
                        pesan = "Data Tidak Tersimpan";
                    }
                }
            }
        }
        /// <summary>
        /// Rewrites the personal fields, including no_induk, of the row matched by no; id_kelas and
        /// masuk_tahun stay as they are.
        /// </summary>
        public void SiswaUpdate(tb_siswa tb_siswa)
        {
            var query = "UPDATE  tb_siswa SET no_induk=@no_induk,nama_siswa=@nama_siswa,jenis_kelamin=@jenis_kelamin,nik=@nik,nisn=@nisn,tempat_lahir=@tempat_lahir,tgl_lahir=@tgl_lahir,alamat=@alamat, nama_ayah=@nama_ayah,nomer_hp_ayah=@nomer_hp_ayah, nama_ibu=@nama_ibu,nomer_hp_ibu=@nomer_hp_ibu,catatan=@catatan,status_siswa=@status_siswa where no=@no";
            using (var connection=new MySqlConnection(VarGlobal.Constring))
            {
                connection.Open();
                int rowAffect = connection.Execute(query, tb_siswa);
                if (rowAffect > 0)
                {
                    pesan = "Data Siswa Baru Sudah Tersimpan";
                }
                else
                {
                    pesan = "Data Tidak Tersimpan";
                }
                connection.Close();
            }

        }
    }
}
