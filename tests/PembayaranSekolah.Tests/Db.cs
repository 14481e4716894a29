/*
 * Gives the tests direct access to the test database through Dapper, and opens and disposes a new
 * MySqlConnection on every call. The static constructor copies the connection string and the
 * backup setting into VarGlobal and seeds a login user, so the first use of any Db member prepares
 * the globals that application classes read. TahunAktif and Kelas build the year, class and
 * student rows that most tests start from. NoSiswa reads back the number of a student that Kelas
 * created.
 */
using Dapper;
using MySqlConnector;
using PembayaranSekolah.Class;
using System.Configuration;

namespace PembayaranSekolah.Tests
{
    /// <summary>The CI database, and the global settings a logged-in user would have.</summary>
    public static class Db
    {
        public static readonly string Constring = ConfigurationManager.ConnectionStrings["PembayaranSekolah"].ConnectionString;

        /// <summary>
        /// Runs once, before the first use of any Db member. INSERT IGNORE lets a rerun against the
        /// same database skip a duplicate seed row instead of failing.
        /// </summary>
        static Db()
        {
            VarGlobal.Constring = Constring;
            VarGlobal.Backup = ConfigurationManager.AppSettings["Backup"];
            Execute("INSERT IGNORE INTO tb_user(user_name,password) VALUES('admin','rahasia')");
        }

        public static int Execute(string sql, object param = null)
        {
            using (var connection = new MySqlConnection(Constring)) return connection.Execute(sql, param);
        }

        public static System.Collections.Generic.List<T> Query<T>(string sql, object param = null)
        {
            using (var connection = new MySqlConnection(Constring)) return System.Linq.Enumerable.ToList(connection.Query<T>(sql, param));
        }

        public static T Scalar<T>(string sql, object param = null)
        {
            using (var connection = new MySqlConnection(Constring)) return connection.ExecuteScalar<T>(sql, param);
        }

        /// <summary>Makes the year (e.g. 2031) exist and be the active one, as after a login.</summary>
        public static string TahunAktif(int tahun)
        {
            // For 2031 this gives "2031 / 2032". The statement below also inserts the following
            // year, "2032 / 2033", as inactive, so the next year always exists.
            string tahunAjaran = tahun + " / " + (tahun + 1);
            Execute("INSERT IGNORE INTO tb_tahun_ajaran(tahun_ajaran,tahun,aktif) VALUES(@t,@tahun,'N'), (@n,@tahun1,'N')",
                new { t = tahunAjaran, tahun, n = (tahun + 1) + " / " + (tahun + 2), tahun1 = tahun + 1 });
            // A single statement sets 'Y' on this year and 'N' on every other row. Exactly one
            // year is active afterwards, whatever earlier tests left behind.
            Execute("UPDATE tb_tahun_ajaran SET aktif=IF(tahun_ajaran=@t,'Y','N')", new { t = tahunAjaran });
            VarGlobal.TahunAjaran = tahunAjaran;
            VarGlobal.NextTahunAjaran = (tahun + 1) + " / " + (tahun + 2);
            return tahunAjaran;
        }

        /// <summary>A class of the year with the given students (no_induk = prefix + number); returns id_kelas.</summary>
        public static string Kelas(string tahunAjaran, string kelas, int tingkat, params string[] siswas)
        {
            var kelasClass = new KelasClass();
            kelasClass.KelasInsert(new tb_kelas { kelas = kelas, tingkat = tingkat, tahun_ajaran = tahunAjaran });
            // The new id is read back by year and class name, because KelasInsert is not used for
            // its result.
            string idKelas = kelasClass.GetIdKelas(tahunAjaran, kelas);
            // Each no_induk joins the name, the class and the first four characters of the year
            // with dashes, for example "Lulus Satu-9A-2034". The same name in another class or
            // year stays distinct.
            foreach (string nama in siswas)
                Execute("INSERT INTO tb_siswa(no_induk,nama_siswa,id_kelas,status_siswa) VALUES(@induk,@nama,@idKelas,'Aktif')",
                    new { induk = nama + "-" + kelas + "-" + tahunAjaran.Substring(0, 4), nama, idKelas });
            return idKelas;
        }

        public static int NoSiswa(string nama)
        {
            // Takes the highest no for the name. If the name was stored before, the most recently
            // inserted student is returned.
            return Scalar<int>("SELECT `no` FROM tb_siswa WHERE nama_siswa=@nama ORDER BY `no` DESC LIMIT 1", new { nama });
        }
    }
}
