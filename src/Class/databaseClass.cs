using MySqlConnector;
using System;
using System.IO;

namespace PembayaranSekolah.Class
{
    /// <summary>
    /// Backup and restore of the whole database (tables, view, procedures and data) through
    /// MySqlBackup.NET.
    /// </summary>
    public class databaseClass
    {
        /// <summary>
        /// Writes the database to a dated file in the VarGlobal.Backup folder and returns its path.
        /// </summary>
        public string BackupDatabase()
        {
            Directory.CreateDirectory(VarGlobal.Backup);
            string file = Path.Combine(VarGlobal.Backup, "backup_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".sql");
            using (var connection = new MySqlConnection(VarGlobal.Constring))
            using (var command = new MySqlCommand { Connection = connection })
            using (var backup = new MySqlBackup(command))
            {
                connection.Open();
                backup.ExportToFile(file);
            }
            return file;
        }

        public string Pesan { get; set; }

        /// <summary>
        /// MySqlBackup does not throw when a statement of the file fails: it keeps the error in
        /// LastError, and Pesan tells it instead of "Restore selesai".
        /// </summary>
        public void RestoreDatabase(string file)
        {
            using (var connection = new MySqlConnection(VarGlobal.Constring))
            using (var command = new MySqlCommand { Connection = connection })
            using (var backup = new MySqlBackup(command))
            {
                connection.Open();
                backup.ImportFromFile(file);
                Pesan = backup.LastError == null ? "Restore selesai" : "Restore gagal: " + backup.LastError.Message;
            }
        }
    }
}
