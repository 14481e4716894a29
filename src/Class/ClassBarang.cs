/*
 * Stores and reads sale items in tb_barang through Dapper and MySqlConnector, with each call
 * opening its own connection from VarGlobal.Constring. Insert adds or updates depending on the
 * item's code and reports the outcome in Pesan instead of throwing on MySQL errors. Two lookups
 * search by a substring of the name. One returns typed objects asynchronously; the other returns a
 * DataTable with fixed column positions.
 */
using Dapper;
using MySqlConnector;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace PembayaranSekolah.Class
{
    /// <summary>
    /// An item for sale; jenis is "MODUL" or "SERAGAM".
    /// </summary>
    public class tb_barang
    {
        public long kode_barang { get; set; }
        public string item_barang { get; set; }
        public decimal harga_jual { get; set; }
        public string jenis { get; set; }
    }

    public class ClassBarang
    {
        /// <summary>
        /// Set only by Insert: "Tersimpan" on success, or "Tidak Tersimpan" followed by the MySQL
        /// message. It keeps its old value until the next Insert.
        /// </summary>
        public string Pesan { get; set; }

        /// <summary>
        /// kode_barang 0 adds a new item; any other code saves over the item with that code.
        /// </summary>
        public void Insert(tb_barang barang)
        {
            // On an insert, kode_barang is left out of the column list, and the object's
            // kode_barang still reads 0 after the call.
            string query = barang.kode_barang == 0
                ? "INSERT INTO tb_barang(item_barang,harga_jual,jenis) VALUES(@item_barang,@harga_jual,@jenis)"
                : "UPDATE tb_barang SET item_barang=@item_barang,harga_jual=@harga_jual,jenis=@jenis WHERE kode_barang=@kode_barang";
            using (var connection = new MySqlConnection(VarGlobal.Constring))
            {
                try
                {
                    // Dapper binds each @ name in the query to the property of barang with the
                    // same name.
                    connection.Execute(query, barang);
                    Pesan = "Tersimpan";
                }
                catch (MySqlException ex)
                {
                    // Only a MySqlException lands here; other exception types reach the caller and
                    // leave Pesan unchanged.
                    Pesan = "Tidak Tersimpan " + ex.Message;
                }
            }
        }

        public async Task<List<tb_barang>> GetBarangs(string cari)
        {
            using (var connection = new MySqlConnection(VarGlobal.Constring))
            {
                // cari is wrapped in % on both sides, so an empty string matches every item and
                // "ku" matches any name containing "ku". A % or _ typed by the user still acts as
                // a wildcard.
                var barangs = await connection.QueryAsync<tb_barang>("SELECT kode_barang,item_barang,harga_jual,jenis FROM tb_barang WHERE item_barang LIKE @cari ORDER BY item_barang", new { cari = "%" + cari + "%" });
                return barangs.ToList();
            }
        }

        /// <summary>
        /// Columns by position: [0] name, [1] price, [2] code, [3] name again for the list, [4] jenis.
        /// </summary>
        public DataTable GetBarangCari(string cari)
        {
            DataTable dataTable = new DataTable();
            using (var connection = new MySqlConnection(VarGlobal.Constring))
            {
                MySqlCommand command = new MySqlCommand("SELECT item_barang,harga_jual,kode_barang,item_barang AS nama,jenis FROM tb_barang WHERE item_barang LIKE @cari ORDER BY item_barang", connection);
                command.Parameters.AddWithValue("@cari", "%" + cari + "%");
                // Fill opens and closes the connection itself, which is why there is no Open call
                // here.
                new MySqlDataAdapter(command).Fill(dataTable);
            }
            return dataTable;
        }
    }
}
