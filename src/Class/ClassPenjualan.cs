/*
 * Saves a sale together with its detail lines and its journal entries as one unit of work inside a
 * TransactionScope. The header insert returns the new auto-increment number, which is then copied
 * into every detail line and into id_trans of every journal line before they are written. The two
 * journal lists are handled alike: each non-empty one gets its own journal number. Nothing is
 * committed unless the method reaches Complete, so an exception from any statement drops the
 * header, details and journals together.
 */
using Dapper;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Transactions;

namespace PembayaranSekolah.Class
{
    public class penjualan
    {
        public long no_penjualan { get; set; }
        public long no_siswa { get; set; }
        public decimal total { get; set; }
        public DateTime tgl { get; set; }
        public List<penjualan_dtl> details { get; set; }
    }

    public class penjualan_dtl
    {
        public long no_penjualan { get; set; }
        public long kode_barang { get; set; }
        public string item_barang { get; set; }
        public decimal harga { get; set; }
        public int qty { get; set; }
        public string jenis { get; set; }
        public decimal subtotal { get; set; }
    }

    public class ClassPenjualan
    {
        /// <summary>
        /// Saves the sale, its details and both journal pairs in one transaction and returns the new
        /// sale number. Each pair gets its own journal number, and the sale number as id_trans.
        /// </summary>
        public long Insert(penjualan jual, List<tb_jurnal> jurnalSeragam, List<tb_jurnal> jurnalModul)
        {
            using (TransactionScope scope = new TransactionScope())
            {
                using (var connection = new MySqlConnection(VarGlobal.Constring))
                {
                    // The connection is opened inside the scope so that it enlists in the ambient
                    // transaction.
                    connection.Open();
                    // Both statements run in one command on the same connection, so LAST_INSERT_ID
                    // returns the number just created for this header.
                    long noPenjualan = connection.ExecuteScalar<long>("INSERT INTO penjualan(no_siswa,total,tgl) VALUES(@no_siswa,@total,@tgl); SELECT LAST_INSERT_ID();", jual);
                    // details must not be null; the loop would throw before anything is committed.
                    foreach (var dtl in jual.details)
                    {
                        dtl.no_penjualan = noPenjualan;
                    }
                    // Dapper runs the insert once for each element of details, so an empty list
                    // writes no detail rows.
                    connection.Execute("INSERT INTO penjualan_dtl(no_penjualan,kode_barang,item_barang,harga,qty,jenis,subtotal) VALUES(@no_penjualan,@kode_barang,@item_barang,@harga,@qty,@jenis,@subtotal)", jual.details);
                    JurnalClass jurnal = new JurnalClass();
                    foreach (var lines in new[] { jurnalSeragam, jurnalModul })
                    {
                        // Skipping an empty list means it neither uses up a journal number nor
                        // writes an empty entry. A sale of only seragam items draws just one
                        // number.
                        if (lines.Count == 0) continue;
                        // Called once per non-empty list, so the seragam pair and the modul pair
                        // never share a journal number.
                        string noJurnal = jurnal.NoJurnal(connection, jual.tgl);
                        foreach (var line in lines)
                        {
                            line.no_jurnal = noJurnal;
                            line.id_trans = noPenjualan.ToString();
                        }
                        jurnal.JurnalInsert(lines, connection);
                    }
                    // Complete only marks the scope; the commit happens when the scope is disposed
                    // at the end of the outer using block.
                    scope.Complete();
                    // The new number is written back into jual, so the caller can read it from the
                    // object as well as from the return value.
                    jual.no_penjualan = noPenjualan;
                    return noPenjualan;
                }
            }
        }
    }
}
