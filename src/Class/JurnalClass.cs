/*
 * Creates journal numbers, totals debit or credit for one account over a date range, and writes
 * journal rows to tb_jurnal through Dapper. NoJurnal and JurnalInsert use the caller's connection
 * and optional transaction, so a number can be made and then used in one unit of work. The two
 * totals open their own connection from VarGlobal.Constring.
 */
using Dapper;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PembayaranSekolah.Class
{
    public class JurnalClass
    {
        public string NoJurnal(MySqlConnection con, DateTime tgl, MySqlTransaction tr = null)
        {
            string data;
            // The trailing % makes the LIKE match every tanggal whose text starts with that day,
            // whatever time part follows.
            string strtgl = tgl.ToString("yyyy-MM-dd") + "%";

            // max() compares the numbers as text, and they have a fixed width, so the day's
            // highest sequence comes out on top; null means the day has no journal yet.
            data = con.QueryFirstOrDefault<string>(@"select max(no_jurnal) from tb_jurnal where tanggal like @tgl", new { tgl = strtgl }, transaction: tr);

            // The prefix is J plus a two-digit year, month and day, seven characters, which the
            // Substring(0, 7) check below compares against.
            var nojrn = "J" + tgl.ToString("yyMMdd");

            if (data == null)
            {
                data = nojrn + "0001";
            }
            else
            {
                // Example: if the max is the prefix plus 0041, the last four digits parse to 41,
                // become 42, are padded to 00042 and cut back to 0042.
                if (data.Substring(0, 7) == nojrn)
                {
                    int maxval = int.Parse(data.Substring(data.Length - 4, 4)) + 1;
                    var filled = "000" + maxval.ToString();
                    filled = filled.Substring(filled.Length - 4, 4);
                    data = nojrn + filled;
                }
                else
                {
                    // A max with a different prefix starts the day's sequence again at 0001.
                    data = nojrn + "0001";
                }
            }
            return data;
        }

        public decimal TotalKredit(long noakun, DateTime awal, DateTime akhir)
        {
            using (IDbConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                // between includes both awal and akhir, and only rows for the given no_akun are
                // summed.
                return con.ExecuteScalar<decimal>("select sum(kredit) from tb_jurnal where (tanggal between @awal and @akhir) and no_akun=@noakun", new { awal = awal, akhir = akhir, noakun = noakun });
            }
        }
        public decimal TotalDebet(long noakun, DateTime awal, DateTime akhir)
        {
            using (IDbConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                return con.ExecuteScalar<decimal>("select sum(debet) from tb_jurnal where (tanggal between @awal and @akhir) and no_akun=@noakun", new { awal = awal, akhir = akhir, noakun = noakun });
            }
        }
        public void JurnalInsert(List<tb_jurnal> _Jurnal, MySqlConnection con, MySqlTransaction tr = null)
        {
            string sSQL = "INSERT INTO tb_jurnal SET " +
                              "no_jurnal=@no_jurnal," +
                              "id_trans=@id_trans," +
                              "tanggal=@tanggal," +
                              "no_akun=@no_akun," +
                              "keterangan=@keterangan," +
                              "debet=@debet," +
                              "kredit=@kredit," +
                              "tahun_ajaran=@tahun_ajaran";

            // Dapper runs the INSERT once for each element of the list and binds its properties by
            // name to the @ parameters. When tr is set, every row is part of the caller's
            // transaction.
            con.Execute(sSQL, _Jurnal, transaction: tr);
        }

    }
}
