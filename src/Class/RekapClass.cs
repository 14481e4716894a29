/*
 * Reads year labels and the yearly recap rows for reporting, with a separate connection for each
 * call.
 */
using Dapper;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PembayaranSekolah.Class
{
    /// <summary>
    /// Row shape pairing a year label with its numeric year.
    /// </summary>
    public class tahun_ajar
    {
        public string tahun_ajaran { get; set; }
        public int tahun { get; set; }
    }
    public class RekapClass
    {
        /// <summary>
        /// Keeps years whose tahun is below the current calendar year plus one, so the current year
        /// is included and later years are not. When the clock year is N, the bound goes into the
        /// SQL as the quoted literal 'N+1'.
        /// </summary>
        public List<tahun_ajar> Tahun()
        {
            using (var connection = new MySqlConnection(VarGlobal.Constring))
            {
                List<tahun_ajar> tahuns = new List<tahun_ajar>();
                tahuns = connection.Query<tahun_ajar>($@"Select tahun_ajaran,tahun from tb_tahun_ajaran where tahun <'{DateTime.Now.Year + 1}'").ToList();
                return tahuns;
            }

        }
        /// <summary>
        /// A null year is sent as "". The data adapter opens and closes the connection itself
        /// during Fill.
        /// </summary>
        public DataTable GetRekapDT(string tahunAjaran)
        {
            using (var connection = new MySqlConnection(VarGlobal.Constring))
            {
                string query = "select * from tb_rekap_pertahun where tahun_ajaran=@tahunAjaran ";


                MySqlCommand SelectCommand = new MySqlCommand(query, connection);
                SelectCommand.Parameters.AddWithValue("@tahunAjaran", tahunAjaran ?? "");
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(SelectCommand);

                DataTable table = new DataTable();
                dataAdapter.Fill(table);

                return table;
            }
        }
    }
}
