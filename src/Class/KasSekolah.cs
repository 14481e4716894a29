/*
 * Reads and writes the school's cash and income accounts (tb_akun), fee settings (tb_setting_kas),
 * yearly fee rows per student (tb_tarif_pertahun) and payments with their journal and receipt
 * rows. Every method opens its own MySqlConnection from VarGlobal.Constring, except the helpers
 * NoBayar and noAkunJurnal, which reuse the caller's connection so they run inside simpanBayar's
 * transaction. Fee rows flow from TarifInsert or TarifInsertIndividu into InsertTarifRows.
 * Pembayaran lists what a student still owes, and simpanBayar records the payment, lowers sisa and
 * posts balanced journal entries. Write methods report their outcome through pesan rather than by
 * throwing MySqlException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using MySqlConnector;
using Dapper;
using PembayaranSekolah;
using System.Transactions;
using System.Text.Json;

namespace PembayaranSekolah.Class
{
    /// <summary>
    /// Holds no connection or cache between calls; the only state is pesan, which each write
    /// overwrites, so it must be read right after the call it belongs to.
    /// </summary>
    public class KasSekolah
    {
        /// <summary>
        /// Status text set by the insert, update, tarif and payment methods: a success sentence, or
        /// a failure sentence with the MySqlException text appended.
        /// </summary>
        public string pesan { get; set; }

        /// <summary>
        /// Returns only the credit-side lines (kredit &gt; 0) posted to one account, with date,
        /// description and both amounts.
        /// </summary>
        public List<tb_jurnal> GetJurnals(string no_akun)
        {
           string sql = @"SELECT tb_jurnal.tanggal,tb_jurnal.no_akun, tb_jurnal.keterangan,tb_jurnal.debet, tb_jurnal.kredit FROM tb_jurnal  where no_akun=@no_akun and kredit>0";
            using (MySqlConnection connection = new MySqlConnection(VarGlobal.Constring))
            {
                List<tb_jurnal> arrs = connection.Query<tb_jurnal>(sql, new { no_akun = no_akun }).ToList();
                return arrs;
            }
        }

        /// <summary>
        /// Sums an account's debits for one school year through the stored procedure total_debet;
        /// TotalKredit mirrors it with total_kredit.
        /// </summary>
        public decimal TotalDebet(int noakun,string tahunajaran)
        {
            // The first and last four characters are parsed as years, so a value like "2023/2024"
            // gives 2023 and 2024; a string shorter than four characters or with non-digit ends
            // throws before the query runs.
            string ta_start = tahunajaran.Substring(0, 4);
            string ta_end= tahunajaran.Substring(0 + tahunajaran.Length - 4, 4);
            DateTime d1 = new DateTime(int.Parse(ta_start), 7, 1);
            DateTime d2 = new DateTime(int.Parse(ta_end), 6, 30);
            // The procedure receives the account number as text and the school-year string
            // unchanged; the scalar it returns becomes the decimal result.
            string sql = @"CALL `total_debet`(@noakun,@tahunajaran)";
            using (MySqlConnection connection = new MySqlConnection(VarGlobal.Constring))
            {
                decimal Saldo = connection.ExecuteScalar<decimal>(sql, new { noakun = noakun.ToString(), tahunajaran = tahunajaran });
                return Saldo;
            }
        }

        /// <summary>
        /// Same parsing and call shape as TotalDebet, but the sum comes from the stored procedure
        /// total_kredit.
        /// </summary>
        public decimal TotalKredit(int noakun, string tahunajaran)
        {
            string ta_start = tahunajaran.Substring(0, 4);
            string ta_end = tahunajaran.Substring(0 + (tahunajaran.Length - 4), 4);
            DateTime d1 = new DateTime(int.Parse(ta_start), 7, 1);
            DateTime d2 = new DateTime(int.Parse(ta_end), 6, 30);
            string sql = @"CALL `total_kredit`(@noakun,@tahunajaran)";
            using (MySqlConnection connection = new MySqlConnection(VarGlobal.Constring))
            {
                decimal Saldo = connection.ExecuteScalar<decimal>(sql, new { noakun = noakun.ToString(), tahunajaran = tahunajaran });
                return Saldo;
            }            
        }

        /// <summary>
        /// Looks up one account's name; Dapper's ExecuteScalar&lt;string&gt; gives null when no row
        /// matches.
        /// </summary>
        public string GetNamaAkun(string no_akun)
        {
            using (MySqlConnection connection = new MySqlConnection(VarGlobal.Constring))
            {
                string akun = connection.ExecuteScalar<string>("Select akun from tb_akun where no_akun=@noakun", new { noakun = no_akun });
                return akun;
            }
        }

        /// <summary>
        /// Lists the active cash accounts: those numbered below 1999 with aktif set to 'Y'.
        /// </summary>
        public List<tb_akun> GetAkunKas()
        {
            List<tb_akun> datalist = new List<tb_akun>(); 
                string sql = @"SELECT  tb_akun.no_akun, tb_akun.akun, tb_akun.keterangan,  tb_akun.debet_kredit FROM tb_akun where no_akun<1999 and aktif='Y' ";
            using (MySqlConnection connection = new MySqlConnection(VarGlobal.Constring))
            {
                datalist = connection.Query<tb_akun>(sql).ToList();
            }
            return datalist;
        }

        /// <summary>
        /// Loads one active account by number; QueryFirst throws InvalidOperationException when
        /// none matches, so callers must pass an existing active number.
        /// </summary>
        public tb_akun GetAkunKasData(int noAkun)
        {
            tb_akun data = new tb_akun();
            string sql = @"SELECT
  tb_akun.no_akun,
  tb_akun.akun,
  tb_akun.keterangan,
  tb_akun.debet_kredit
FROM tb_akun " +
 string.Format("       WHERE aktif='Y' and no_akun='{0}'", noAkun);
            using (MySqlConnection con=new MySqlConnection(VarGlobal.Constring))
            {
                con.Open();
                data=con.QueryFirst<tb_akun>(sql);
                con.Close();
            }
            return data;
        }

        /// <summary>
        /// Adds a cash account and reports the result in pesan.
        /// </summary>
        public void AkunInsert(tb_akun tb_Akun)
        {
            // With IGNORE, MySQL turns a duplicate-key error into a warning, so a colliding row is
            // not inserted and no exception reaches the catch.
            string sql = @"INSERT IGNORE INTO tb_akun(no_akun,akun,keterangan,debet_kredit)        VALUES(@no_akun,@akun,@keterangan,@debet_kredit)";
            using(MySqlConnection connection = new MySqlConnection(VarGlobal.Constring))
            {
               try
                {
                    // Only an account that comes without a number (0) gets the next cash number.
                    if (tb_Akun.no_akun == 0) tb_Akun.no_akun = Auto_NoAkun();
                    connection.Execute(sql, tb_Akun);
                    pesan = "Tambah Data Akun Kas Tersimpan";
                    
                }
               catch(MySqlException ex)
                {
                    pesan = "Tambah Data Akun Kas Tidak Tersimpan " + ex.Message;
                }
            }
        }

        /// <summary>
        /// Adds an income account, always numbering it from the 4000–4999 range regardless of the
        /// no_akun passed in.
        /// </summary>
        public void AkunInsertPendapatan(tb_akun tb_Akun)
        {
            // A plain INSERT, so a duplicate number raises MySqlException and pesan gets the
            // failure text.
            string sql = @"INSERT INTO tb_akun(no_akun,akun,keterangan,debet_kredit)        VALUES(@no_akun,@akun,@keterangan,@debet_kredit)";
            using (MySqlConnection connection = new MySqlConnection(VarGlobal.Constring))
            {
                try
                {
                    // The number is taken on a separate connection before the insert, so two
                    // inserts running together can compute the same number.
                    tb_Akun.no_akun = Auto_NoAkunPendapatan();
                    connection.Execute(sql, tb_Akun);
                    pesan = "Tambah Data Akun Pendapatan Tersimpan";

                }
                catch (MySqlException ex)
                {
                    pesan = "Tambah Data Akun Pendapatan Tidak Tersimpan " + ex.Message;
                }
            }
        }

        /// <summary>
        /// Changes only the name and description of an income account; the number and debet_kredit
        /// stay as stored, and a number with no row still reports success.
        /// </summary>
        public void AkunUpdatePendapatan(tb_akun tb_Akun)
        {
            string sql = @"UPDATE tb_akun SET akun=@akun,keterangan=@keterangan        WHERE no_akun=@no_akun ";
            using (MySqlConnection connection = new MySqlConnection(VarGlobal.Constring))
            {
                try
                {
             
                    connection.Execute(sql, tb_Akun);
                    pesan = "Update Data Akun Pendapatan Tersimpan";

                }
                catch (MySqlException ex)
                {
                    pesan = "Update Data Akun Pendapatan Tidak Tersimpan " + ex.Message;
                }
            }
        }



        /// <summary>
        /// Same statement as AkunUpdatePendapatan, with the cash-account message; the connection is
        /// opened explicitly around the single Execute.
        /// </summary>
        public void AkunUpdate(tb_akun tb_Akun)
        {
            string sql = @"Update tb_akun set akun=@akun,keterangan=@keterangan  where no_akun=@no_akun ";
            using (MySqlConnection connection = new MySqlConnection(VarGlobal.Constring))
            {
                connection.Open();
                try
                {

                    connection.Execute(sql, tb_Akun);
                    pesan = "Ubah Data Akun Kas Tersimpan";

                }
                catch (MySqlException ex)
                {
                    pesan = "Ubah Data Akun Kas Tidak Tersimpan " + ex.Message;
                }
                connection.Close();
            }
        }

        /// <summary>
        /// Cash accounts are numbered 1000–1999, and the next number is the highest plus one (1005
        /// gives 1006), or 1000 for the first. Once 1999 exists, the result is 2000.
        /// </summary>
        public int Auto_NoAkun()
        {
            int noakun=0;
            using (MySqlConnection connection = new MySqlConnection(VarGlobal.Constring))
            {
                connection.Open();
               noakun = connection.QueryFirstOrDefault<int?>("Select Max(no_akun)+1 FROM tb_akun where no_akun between 1000 and 1999 ") ?? 1000;
                connection.Close();
            }
            return noakun;
        }

        /// <summary>
        /// Gives the next income-account number: the highest number in 4000–4999 plus one, so 4012
        /// yields 4013.
        /// </summary>
        public int Auto_NoAkunPendapatan()
        {
            int noakun = 0;
            using (MySqlConnection connection = new MySqlConnection(VarGlobal.Constring))
            {
               // MAX over an empty range is NULL, which Dapper's untyped ExecuteScalar hands back
               // as null.
               var query = connection.ExecuteScalar("Select Max(no_akun)+1 FROM tb_akun where no_akun between 4000 and 4999");
               // The null branch starts the range at 4000.
               if (query==null)
                {
                    noakun = 4000;
                }
                else
                {
                    noakun = Convert.ToInt32(query);
                }
            }
            return noakun;
        }

        /// <summary>
        /// Stores a new fee setting linking an income account, a cash account, an item name, a
        /// payment period and the wajib flag.
        /// </summary>
        public void SettingInsert(tb_setting_kas dataSetting)
        {
            using (MySqlConnection connection=new MySqlConnection(VarGlobal.Constring))
            {
                string query = @"insert into tb_setting_kas(akun_pendapatan,items,akun_kas,waktu_bayar,wajib)   values(@akun_pendapatan,@items,@akun_kas,@waktu_bayar,@wajib)";
                try
                {
                    connection.Execute(query, dataSetting);
                    pesan = "Setting Kas Tersimpan";
                }
                catch (MySqlException ex)
                {
                    // Unlike the account methods, the whole exception text, not just its message,
                    // is appended.
                    pesan = "Setting Kas Tidak Tersimpan " + ex;
                }
            }
        }

        /// <summary>
        /// Rewrites every column of the setting chosen by id; a missing id changes nothing but
        /// still reports success.
        /// </summary>
        public void SettingUpdate(tb_setting_kas dataSetting)
        {
            using (MySqlConnection connection = new MySqlConnection(VarGlobal.Constring))
            {
                string query = @"update tb_setting_kas set akun_pendapatan=@akun_pendapatan,  items=@items,akun_kas=@akun_kas,waktu_bayar=@waktu_bayar,wajib=@wajib WHERE id=@id";
                try
                {
                    connection.Execute(query, dataSetting);
                    pesan = "Setting Kas Tersimpan";
                }
                catch (MySqlException ex)
                {
                    pesan = "Setting Kas Tidak Tersimpan " + ex;
                }
            }
        }

        /// <summary>
        /// Lists fee settings joined to their income account, so akun holds the income account's
        /// name.
        /// </summary>
        public List<tb_setting_kas> GetSettings(string bulanan = "bulanan")
        {
            List<tb_setting_kas> datalist = new List<tb_setting_kas>();

            using (MySqlConnection connection = new MySqlConnection(VarGlobal.Constring))
            {
                string filterWaktuBayar = "";

                // The match is exact and case-sensitive: "" gives no filter, "Bulanan" gives
                // monthly settings only, and any other value, including the default "bulanan",
                // gives every setting whose period is not 'Bulanan'.
                if (bulanan == "")
                {
                    filterWaktuBayar = @"";
                }
                else if (bulanan=="Bulanan")
                {
                    filterWaktuBayar = @"where tb_setting_kas.waktu_bayar='" + @bulanan + "'";
                }
                else
                {
                    filterWaktuBayar = @"where tb_setting_kas.waktu_bayar!='Bulanan'";
                }
                var query = "SELECT "+
  "tb_setting_kas.id, "+
  "tb_setting_kas.akun_pendapatan, "+
  "tb_akun.akun,"+
  " tb_setting_kas.items,"+
  "tb_setting_kas.akun_kas,"+
  "tb_setting_kas.waktu_bayar,"+
  "tb_setting_kas.wajib "+
"FROM "+
"tb_akun "+
"INNER JOIN tb_setting_kas "+
"    ON tb_akun.no_akun = tb_setting_kas.akun_pendapatan "+filterWaktuBayar;

                datalist = connection.Query<tb_setting_kas>(query).ToList();
            }

            return datalist;
        }

        /// <summary>
        /// Loads one fee setting by id; QueryFirst throws when the id is absent.
        /// </summary>
        public tb_setting_kas GetSetting(int GetId )
        {
            tb_setting_kas dta = new tb_setting_kas() ;
            using (MySqlConnection connection = new MySqlConnection(VarGlobal.Constring))
            {
                // This join uses akun_kas, unlike GetSettings, so akun here is the cash account's
                // name; wajib is not selected.
                string sql = @"SELECT
tb_setting_kas.id,
tb_setting_kas.akun_pendapatan,
tb_setting_kas.items,
tb_akun.akun,tb_setting_kas.akun_kas,
tb_setting_kas.waktu_bayar
FROM
tb_setting_kas
INNER JOIN tb_akun ON tb_setting_kas.akun_kas = tb_akun.no_akun WHERE id=@getid
";
                dta = connection.QueryFirst<tb_setting_kas>(sql, new { getid = GetId });
            }
                    return dta;            
        }

        /// <summary>
        /// Replaces fee rows for classes in one transaction: rows not yet paid are deleted and
        /// rebuilt from dtTarif, while rows with a payment keep their amounts.
        /// </summary>
        public void TarifInsert(List<tb_tarif_pertahun> dtTarif,List<string> kelas=null)
        {
            TransactionOptions op = new TransactionOptions();
            // The ambient transaction gets 30 minutes, as one call can delete and insert rows for
            // many students.
            op.Timeout = TimeSpan.FromMinutes(30);
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required,op))
            {
                using (MySqlConnection connection = new MySqlConnection(VarGlobal.Constring))
                {
                    // Ids of monthly fee settings decide which of the two groups each incoming row
                    // joins; monthly rows are handled first.
                    var idBiayaBulanan = new HashSet<int>(connection.Query<int>(
                        "SELECT id FROM tb_setting_kas WHERE waktu_bayar='Bulanan'"));

                    var bulanan = dtTarif
                        .Where(t => idBiayaBulanan.Contains(t.id_biaya))
                        .ToList();

                    var nonBulanan = dtTarif
                        .Where(t => !idBiayaBulanan.Contains(t.id_biaya))
                        .ToList();

                    try
                    {
                        var existing = connection.Query(
                            "SELECT id_kelas,no_induk,tahun_ajaran,tgl_tarif,id_biaya,sudah_dibayar FROM tb_tarif_pertahun")
                            .ToList();

                        // Keys of paid rows, built as
                        // id_kelas|no_induk|tahun_ajaran|tgl_tarif|id_biaya with the date in
                        // round-trip "o" format; InsertTarifRows must build the same string, so
                        // the dates must match in ticks and Kind to be recognised.
                        var skipSet = new HashSet<string>();
                        foreach (var r in existing)
                        {
                            try
                            {
                                // Only rows with sudah_dibayar above zero are protected; a row
                                // whose cast fails, such as a null tgl_tarif, lands in the empty
                                // catch and is not added.
                                if (r.sudah_dibayar != null && (int)r.sudah_dibayar > 0)
                                {
                                    string key = string.Format("{0}|{1}|{2}|{3}|{4}",
                                        r.id_kelas, r.no_induk, r.tahun_ajaran,
                                        ((DateTime)r.tgl_tarif).ToString("o"), r.id_biaya);
                                    skipSet.Add(key);
                                }
                            }
                            catch { /* null cast skips */ }
                        }

                        if (bulanan.Count > 0)
                        {
                            // One delete per distinct (class, date, fee) triple; the
                            // sudah_dibayar=0 condition keeps paid rows in place.
                            var delKeys = bulanan.Select(t => new {
                                t.id_kelas,
                                t.tgl_tarif,
                                t.id_biaya
                            }).Distinct().ToList();

                            foreach (var key in delKeys)
                            {
                                connection.Execute(
                                    "DELETE FROM tb_tarif_pertahun WHERE id_kelas=@id_kelas AND tgl_tarif=@tgl_tarif AND id_biaya=@id_biaya AND sudah_dibayar=0",
                                    key);
                            }

                            // Inserts the group while skipping every key in skipSet, so a paid row
                            // is neither re-inserted nor overwritten.
                            InsertTarifRows(connection, bulanan, skipSet);
                        }

                        // Handled exactly like the monthly group; the split only fixes the order.
                        if (nonBulanan.Count > 0)
                        {
                            var delKeys = nonBulanan.Select(t => new {
                                t.id_kelas,
                                t.tgl_tarif,
                                t.id_biaya
                            }).Distinct().ToList();

                            foreach (var key in delKeys)
                            {
                                connection.Execute(
                                    "DELETE FROM tb_tarif_pertahun WHERE id_kelas=@id_kelas AND tgl_tarif=@tgl_tarif AND id_biaya=@id_biaya AND sudah_dibayar=0",
                                    key);
                            }

                            InsertTarifRows(connection, nonBulanan, skipSet);
                        }

                        // Reached only when no MySqlException occurred; on failure the scope is
                        // disposed without Complete, so the deletes roll back with the inserts.
                        scope.Complete();
                        pesan = "Setting Biaya Telah Tersimpan";
                    }
                    catch (MySqlException ex)
                    {
                        // Any other exception type is not caught here and leaves the method, and
                        // it also rolls back.
                        pesan = "Setting Biaya Tidak Dapat DiSimpan " +"\n\r" +ex.Message;
                    }

                }
            }
        }

        /// <summary>
        /// Writes rows as multi-row INSERT statements of up to 500 rows, skipping those whose key
        /// is in skipSet.
        /// </summary>
        private void InsertTarifRows(MySqlConnection con, List<tb_tarif_pertahun> rows,
            HashSet<string> skipSet)
        {
            const int BATCH = 500;
            // 1203 rows become batches of 500, 500 and 203; each row adds eight parameters, so a
            // full batch carries 4000.
            for (int offset = 0; offset < rows.Count; offset += BATCH)
            {
                var batch = rows.Skip(offset).Take(BATCH).ToList();
                var sb = new StringBuilder();
                var p = new DynamicParameters();
                sb.Append("INSERT INTO tb_tarif_pertahun " +
                    "(no_induk,tahun_ajaran,id_biaya,tgl_tarif,jumlah,sisa,sudah_dibayar,id_kelas) VALUES ");

                var valueClauses = new List<string>();
                int idx = 0;
                foreach (var t in batch)
                {
                    // The key must be formatted exactly like the skipSet keys built by the
                    // callers.
                    if (skipSet != null && skipSet.Contains(string.Format("{0}|{1}|{2}|{3}|{4}",
                        t.id_kelas, t.no_induk, t.tahun_ajaran,
                        t.tgl_tarif.ToString("o"), t.id_biaya)))
                        continue; // preserve paid row

                    // idx restarts at 0 for each batch and counts only rows kept, so names like
                    // @jumlah0 stay unique within one statement.
                    var n_induk_ = "@no_induk" + idx;
                    var th_ajaran = "@tahun_ajaran" + idx;
                    var id_biayaInsert = "@id_biaya" + idx;
                    var tgl_tarifInsert = "@tgl_tarif" + idx;
                    var jumlahInsert = "@jumlah" + idx;
                    var sisaInsert = "@sisa" + idx;
                    var sudahdibayarInsert="@sudah"+idx;
                    var idkelasInsert = "@id_kelas" + idx;
                    valueClauses.Add("(" + n_induk_ + "," + th_ajaran + "," + id_biayaInsert + "," +
                        tgl_tarifInsert + "," + jumlahInsert + "," + sisaInsert +"," + sudahdibayarInsert + "," +idkelasInsert +")");
                    p.Add(n_induk_, t.no_induk);
                    p.Add(th_ajaran, t.tahun_ajaran);
                    p.Add(id_biayaInsert, t.id_biaya);
                    p.Add(tgl_tarifInsert, t.tgl_tarif);
                    p.Add(jumlahInsert, t.jumlah);
                    // A new row starts fully unpaid: sisa equals jumlah and sudah_dibayar is 0.
                    p.Add(sisaInsert, t.jumlah); //set default sisa ketika insert
                    p.Add(sudahdibayarInsert, 0); //set default sudah dibayar ketika insert
                    p.Add(idkelasInsert, t.id_kelas);
                    idx++;
                }

                // Nothing is sent when every row in the batch was skipped.
                if (valueClauses.Count == 0) continue; // skip batch when all paid
                sb.Append(string.Join(",", valueClauses));
                // Where a unique key of the table is hit, the existing row's jumlah, sisa and
                // id_biaya are replaced instead of the insert failing; both callers pass a
                // non-null set, so this clause is always added.
                if (skipSet != null) sb.Append(" ON DUPLICATE KEY UPDATE jumlah=VALUES(jumlah), sisa=VALUES(sisa), id_biaya=VALUES(id_biaya);");
                con.Execute(sb.ToString(), p);
            }
        }

        /// <summary>
        /// Per-student version of TarifInsert: replaces only the listed students' unpaid rows and
        /// keeps paid ones.
        /// </summary>
        public void TarifInsertIndividu(List<tb_tarif_pertahun> dtTarif)
        {
            if (dtTarif == null || dtTarif.Count == 0) {
                pesan = "Setting Biaya Telah Tersimpan ";
            return; } // nothing to insert
            // A row without no_induk takes the student's no_siswa as text, before the delete keys
            // are built from it.
            foreach (var t in dtTarif)
                if (string.IsNullOrEmpty(t.no_induk))
                    t.no_induk = t.no_siswa.ToString();
            using (MySqlConnection connection=new MySqlConnection(VarGlobal.Constring))
            {
                var existing = connection.Query(
                    "SELECT id_kelas,no_induk,tahun_ajaran,tgl_tarif,id_biaya,sudah_dibayar FROM tb_tarif_pertahun")
                    .ToList();
                // Same paid-row key set as in TarifInsert, built from the whole table.
                var skipSet = new HashSet<string>();
                foreach (var r in existing)
                {
                    try
                    {
                        if (r.sudah_dibayar != null && (int)r.sudah_dibayar > 0)
                        {
                            string key = string.Format("{0}|{1}|{2}|{3}|{4}",
                                r.id_kelas, r.no_induk, r.tahun_ajaran,
                                ((DateTime)r.tgl_tarif).ToString("o"), r.id_biaya);
                            skipSet.Add(key);
                        }
                    }
                    catch { }
                }

                // Unlike TarifInsert, the delete also matches no_induk, so other students in the
                // class keep their rows; there is no TransactionScope or catch, so an exception
                // reaches the caller with pesan unchanged.
                var delKeys = dtTarif.Select(t => new {
                    t.no_induk, t.id_kelas,
                    t.tgl_tarif, t.id_biaya
                }).Distinct().ToList();
                foreach (var key in delKeys)
                {
                    connection.Execute(
                        "DELETE FROM tb_tarif_pertahun WHERE no_induk=@no_induk AND id_kelas=@id_kelas AND tgl_tarif=@tgl_tarif AND id_biaya=@id_biaya AND sudah_dibayar=0",
                        key);
                }
                // Goes into the same batching and skip logic as class-wide rates.
                InsertTarifRows(connection, dtTarif, skipSet);
            }
            pesan = "Setting Biaya Telah Tersimpan ";
        }

        /// <summary>
        /// Lists one student's fee rows for a school year with item name, date and remaining sisa;
        /// "Bulanan" selects monthly fees, any other value the rest.
        /// </summary>
        public List<tb_bayar> Pembayaran(int no_induk, string tahunAjaran, string bulanan = "Bulanan")
        {
            string filterWaktuBayar = "";
            
            if (bulanan == "Bulanan")
            {
               filterWaktuBayar = @"AND tb_setting_kas.waktu_bayar='" + bulanan + "'";
            }
            else 
            {
                filterWaktuBayar = @"AND tb_setting_kas.waktu_bayar<>'Bulanan'";
            }
            string sql = @"SELECT tb_tarif_pertahun .id_tarif,tb_setting_kas.items, tb_tarif_pertahun .tgl_tarif, tb_tarif_pertahun .sisa " +
                        @" FROM tb_tarif_pertahun  " +
                         @" INNER JOIN tb_setting_kas  " +
                           @"ON tb_setting_kas.id=tb_tarif_pertahun.id_biaya" +
                           @"  WHERE no_induk=@no_induk AND   " +
                           "tahun_ajaran=@tahun_ajaran " + filterWaktuBayar;
            List<tb_bayar> ListData = new List<tb_bayar>();
            using (MySqlConnection connection=new MySqlConnection(VarGlobal.Constring))
            {
                ListData = connection.Query<tb_bayar>(sql, new { no_induk = no_induk, tahun_ajaran = tahunAjaran }).ToList();
            }
            return ListData;
        }

        /// <summary>
        /// Builds the next receipt number for a day as yyMMdd followed by a four-digit sequence,
        /// read on the caller's connection so rows inserted earlier in the same transaction count.
        /// </summary>
        public string NoBayar(MySqlConnection con,DateTime tgl)
        {

            string nobayar;
            // tgl_bayar is matched as text against the day's "yyyy-MM-dd" prefix.
            string strtgl = tgl.ToString("yyyy-MM-dd") + @"%";
            nobayar = con.QueryFirstOrDefault <string>($"select max(no_bayar) from tb_siswa_bayar where tgl_bayar like @tgl", new { tgl = strtgl });
            string strtgl_nobayar = tgl.ToString("yyMMdd");
            if (nobayar==null)
            {
                nobayar = strtgl_nobayar + "0001";
            }
            else
            {
               // jika sama tanggal
               if (nobayar.Substring(0,6)== strtgl_nobayar)
                {
                    // Only the last four characters are the sequence; if the day's highest is
                    // yyMMdd0041, the next is yyMMdd0042.
                    int bayarint = int.Parse(nobayar.Substring(nobayar.Length - 4, 4)) + 1;
                    // Left-pads with zeros and keeps the last four characters: 42 becomes "00042",
                    // then "0042".
                    string addzero = "000" + bayarint.ToString();
                    addzero = addzero.Substring(addzero.Length - 4, 4);
                    nobayar = strtgl_nobayar + addzero;

                }
                else
                {
                    nobayar = strtgl_nobayar + "0001";
                }
            }

            return nobayar;
     
        }

        /// <summary>
        /// Finds the cash and income account numbers for a fee row through its setting; QueryFirst
        /// throws InvalidOperationException when the id_tarif has no row.
        /// </summary>
        public _akun_pembayarn noAkunJurnal(decimal idtarif,MySqlConnection con)
        {
            _akun_pembayarn data = new _akun_pembayarn();           
            data = con.QueryFirst <_akun_pembayarn>(@"SELECT akun_pendapatan,akun_kas FROM tb_tarif_pertahun INNER JOIN tb_setting_kas ON tb_tarif_pertahun.id_biaya=tb_setting_kas.id where tb_tarif_pertahun.id_tarif=@id_tarif", new { id_tarif = idtarif });
            return data;
        }

        /// <summary>
        /// Records one payment in a single transaction and returns its receipt number, or "" when a
        /// MySqlException occurs.
        /// </summary>
        public string simpanBayar(tb_siswa_bayar dataSiswa, tb_bayar__nota Nota)
        {
            string queryh = @"INSERT INTO tb_siswa_bayar  SET no_bayar=@no_bayar,no_siswa=@no_siswa, tgl_bayar=@tgl_bayar,tahun_ajaran=@tahun_ajaran,total_bayar=@total_bayar";
            string queryd = "INSERT INTO tb_siswa_bayar_dtl  SET no_bayar=@no_bayar,id_tarif=@id_tarif,items=@items,jumlah=@jumlah";
            // MySQL evaluates single-table UPDATE assignments left to right, so the IF sees the
            // already increased sudah_dibayar: with jumlah 100000, sisa 100000 and a payment of
            // 30000, sudah_dibayar becomes 30000 and sisa 70000.
            string queryh2 = @"UPDATE tb_tarif_pertahun "+
                               "SET tgl_bayar = @tgl_bayar "+
                               ",sudah_dibayar = sudah_dibayar + @sudah_dibayar "+
                               ", sisa = IF(sudah_dibayar > 0, sisa - @sudah_dibayar, jumlah - @sudah_dibayar) WHERE id_tarif = @id_tarif AND no_induk=@no_siswa ";           
            string queryh3 = @"INSERT INTO tb_bayar_nota SET   tb_bayar_nota.no_bayar=@no_bayar,  tb_bayar_nota.tgl_bayar=@tgl_bayar,  tb_bayar_nota.no_induk=@no_induk,  tb_bayar_nota.no_siswa=@no_siswa,  tb_bayar_nota.siswa=@siswa,  tb_bayar_nota.kelas=@kelas,  tb_bayar_nota.tahun_ajaran=@tahun_ajaran";
            string queryd3 = @"INSERT INTO tb_bayar_nota_dtl SET   tb_bayar_nota_dtl.no_bayar=@no_bayar,  tb_bayar_nota_dtl.item_bayar=@item_bayar,  tb_bayar_nota_dtl.bulan_nota=@bulan_nota,  tb_bayar_nota_dtl.jumlah=@jumlah";

            // The connection is created inside the scope, so all inserts and updates below join
            // one transaction.
            using (TransactionScope scope = new TransactionScope())
            {

                using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
                {
                    try
                    {
                        string no_induk = dataSiswa.no_induk;
                        int no_siswa = (int)dataSiswa.no_siswa;
                        // The number is taken before the header insert, on the same connection,
                        // and is shared by the header, details, journal and receipt rows.
                        string data = NoBayar(con, dataSiswa.tgl_bayar);
                        dataSiswa.no_bayar = data;
                        DateTime tgl = dataSiswa.tgl_bayar;
                        con.Execute(queryh, dataSiswa);

                        foreach (var item in dataSiswa.details)
                        {
                            item.no_bayar = dataSiswa.no_bayar;
                        }
                        // Dapper runs the detail insert once per item in the list; each item
                        // carries the receipt number set just above.
                        con.Execute(queryd, dataSiswa.details);
                        JurnalClass jurnal = new JurnalClass();
                        List<tb_jurnal> dataJurnal = new List<tb_jurnal>();
                        // One journal number covers every entry of this payment.
                        string no_jurnal = jurnal.NoJurnal(con, dataSiswa.tgl_bayar);
                        foreach (var item in dataSiswa.details)
                        {
                            // Lowers the matching fee row; the no_induk condition uses no_siswa,
                            // so the row is matched only where both hold the same value.
                            con.Execute(queryh2, new { sudah_dibayar = item.jumlah, no_siswa = no_siswa, tgl_bayar = tgl, id_tarif = item.id_tarif });
                            // Each paid item posts a balanced pair: this debit to the cash account
                            // and the following credit of the same amount to the income account.
                            dataJurnal.Add(new tb_jurnal
                            {

                                no_jurnal = no_jurnal,
                                no_akun = noAkunJurnal(item.id_tarif, con).akun_kas,
                                keterangan = item.items + " " + item.bulan + " no_induk " + no_induk,
                                tanggal = dataSiswa.tgl_bayar,
                                debet = item.jumlah,
                                kredit = 0,
                                id_trans = item.no_bayar,
                                tahun_ajaran = VarGlobal.TahunAjaran
                            });
                            // The credit side uses the setting's income account; the school year
                            // comes from VarGlobal.TahunAjaran, not from the payment record.
                            dataJurnal.Add(new tb_jurnal
                            {

                                no_jurnal = no_jurnal,
                                no_akun = noAkunJurnal(item.id_tarif, con).akun_pendapatan,
                                keterangan = item.items + " " + item.bulan + " no_induk " + no_induk,
                                tanggal = dataSiswa.tgl_bayar,
                                debet = 0,
                                kredit = item.jumlah,
                                id_trans = item.no_bayar,
                                tahun_ajaran = VarGlobal.TahunAjaran
                            });
                          
                        }
                        // All entries are written together on this connection so they share the
                        // transaction.
                        jurnal.JurnalInsert(dataJurnal, con);
                        Nota.no_bayar = data;
                        foreach (var it in Nota.details)
                        {
                            it.no_bayar = data;
                        }
                        con.Execute(queryh3, Nota);
                        con.Execute(queryd3, Nota.details);
                        // Complete runs only after the receipt rows are written; a failure
                        // anywhere earlier rolls back the whole payment.
                        scope.Complete();
                        pesan = "Pembayaran Telah Berhasil Di Simpan";
                        return data;
                    }
                    catch (MySqlException ex)
                    {

                        // Only MySqlException is caught; InvalidOperationException from
                        // noAkunJurnal or NoBayar's parsing leaves the method, and the transaction
                        // still rolls back.
                        pesan = "Pembayaran Tidak Dapat Tersimpan " + ex.Message;
                        return "";
                    }
         

         
                }
            }
        }


        /// <summary>
        /// Stores a class's monthly and non-monthly fee lists as JSON text in tb_kelas, first
        /// blanking both columns and then writing them, without a transaction.
        /// </summary>
        public void UpdateBiayaKelas(string idKelas,List<biaya_bulanan> _Bulanan, List<biaya_non_bulanan> _Non_Bulanan)
        {
            string jsonBulanan = JsonSerializer.Serialize(_Bulanan);
            string jsonNon_Bulanan = JsonSerializer.Serialize(_Non_Bulanan);
            using (MySqlConnection connection=new MySqlConnection(VarGlobal.Constring))
            {
                connection.Execute("Update tb_kelas SET bulanan='',non_bulanan='' where id_kelas=@idkelas", new { idkelas = idKelas });
                connection.Execute("Update tb_kelas SET bulanan=@bulanan,non_bulanan=@non_bulanan where id_kelas=@idkelas", new { bulanan = jsonBulanan ,non_bulanan=jsonNon_Bulanan ,idkelas=idKelas});

            }
        }
        /// <summary>
        /// Returns both fee lists of a class, or null when the bulanan column is null or empty;
        /// QueryFirst throws when the class does not exist.
        /// </summary>
        public QBiayaKelas GetBiayaBulanan(string idKelas)
        {
            using (MySqlConnection connection=new MySqlConnection(VarGlobal.Constring))
            {
               var queryBulanan = connection.QueryFirst<string>("Select bulanan from tb_kelas where id_kelas=@idkelas", new { idkelas = idKelas });
                var queryNon_Bulanan = connection.QueryFirst<string>("Select non_bulanan from tb_kelas where id_kelas=@idkelas", new { idkelas = idKelas });
                // Once bulanan is filled, non_bulanan must also hold JSON, as UpdateBiayaKelas
                // writes the two together; otherwise Deserialize throws.
                if (!string.IsNullOrEmpty(queryBulanan))
                {
                    List<biaya_bulanan> results = new List<biaya_bulanan>();
                    List<biaya_non_bulanan> result = new List<biaya_non_bulanan>();
                    results = JsonSerializer.Deserialize<List<biaya_bulanan>>(queryBulanan);
                    result = JsonSerializer.Deserialize<List<biaya_non_bulanan>>(queryNon_Bulanan);
                    QBiayaKelas qBiayaKelas = new QBiayaKelas();
                    qBiayaKelas.Bulanans = results;
                    qBiayaKelas.Non_Bulanans = result;
                    return qBiayaKelas;

                }
                else
                {
                    return null;
                }
              
                 
            }
        }

        /// <summary>
        /// Returns only the non-monthly list of a class; only Non_Bulanans is set on the result.
        /// </summary>
        public QBiayaKelas GetBiayaNonBulanan(string idKelas)
        {
            using (MySqlConnection connection = new MySqlConnection(VarGlobal.Constring))
            {
                var queryBulanan = connection.QueryFirst<string>("Select bulanan from tb_kelas where id_kelas=@idkelas", new { idkelas = idKelas });
                var queryNon_Bulanan = connection.QueryFirst<string>("Select non_bulanan from tb_kelas where id_kelas=@idkelas", new { idkelas = idKelas });
               // Checks the bulanan column for null, not for empty, before reading non_bulanan.
               if (queryBulanan !=null)
                {
                    List<biaya_non_bulanan> results = new List<biaya_non_bulanan>();
                    results = JsonSerializer.Deserialize<List<biaya_non_bulanan>>(queryNon_Bulanan);
                    QBiayaKelas qBiayaKelas = new QBiayaKelas();
                    qBiayaKelas.Non_Bulanans = results;
                    return qBiayaKelas;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Spells an amount in Indonesian words followed by "rupiah": 2500 gives "dua ribu lima
        /// ratus rupiah".
        /// </summary>
        public string terbilang(decimal angka)
        {
            // Zero returns "nol" alone, without the currency word.
            if (angka == 0)
            {
                return "nol";
            }
            return terbilangAngka(angka) + " rupiah";
        }

        /// <summary>
        /// Recursive speller: each scale from triliun down to ratus is divided off, its count
        /// spelled by a recursive call, and the remainder below 100 is spelled at the end.
        /// </summary>
        private string terbilangAngka(decimal angka)
        {
            string[] angkaterbilang={"", "satu", "dua","tiga","empat","lima","enam"
            ,"tujuh","delapan","sembilan","sepuluh","sebelas"};

            // Negative amounts are spelled as their absolute value with a "minus" prefix.
            if (angka< 0)
            {
                return "minus " + terbilangAngka(Math.Abs(angka));
            }
            else if (angka==0)
            {
                return "nol";
            }
            else
            {
                string jumlah_hasil = "";
                // The counts at larger scales are spelled recursively, so 200000000 gives "dua
                // ratus juta" and 1000000 gives "satu juta".
                if (Math.Floor(angka/1000000000000)>0)
                {
                    jumlah_hasil = jumlah_hasil + terbilangAngka(Math.Floor(angka/1000000000000)) + " triliun ";
                    angka = angka % 1000000000000;
                }
                if (Math.Floor(angka/1000000000)>0)
                {
                    jumlah_hasil = jumlah_hasil + terbilangAngka(Math.Floor(angka / 1000000000)) + " milyar ";
                    angka = angka % 1000000000;
                }

                if (Math.Floor(angka / 1000000) > 0)
                {
                    jumlah_hasil = jumlah_hasil + terbilangAngka(Math.Floor(angka / 1000000)) + " juta ";
                    angka = angka % 1000000;
                }

                if (Math.Floor(angka / 1000) > 0)
                {
                    // One thousand and one hundred have their own words "seribu" and "seratus";
                    // 1150 gives "seribu seratus lima puluh".
                    if (Math.Floor(angka/1000)==1)
                    {
                        jumlah_hasil = jumlah_hasil + "seribu ";
                    }
                    else
                    {
                        jumlah_hasil = jumlah_hasil + terbilangAngka(Math.Floor(angka / 1000)) + " ribu ";
                    }
                    
                    angka = angka % 1000;
                }
                if (Math.Floor(angka / 100) > 0)
                {
                    if (Math.Floor(angka / 100) == 1)
                    {
                        jumlah_hasil = jumlah_hasil + "seratus ";
                    }
                    else
                    {
                        jumlah_hasil = jumlah_hasil + terbilangAngka(Math.Floor(angka / 100)) + " ratus ";
                    }
               
                    angka = angka % 100;
                }
                // Only 1 to 99 can remain here once hundreds and larger are removed.
                if (angka > 0)
                {
                    // The table covers 1 to 11 directly, so 11 gives "sebelas".
                    if (angka<=11)
                    {
                        jumlah_hasil = jumlah_hasil + angkaterbilang[(int)angka] + " ";
                    }
                    else if (angka<20)
                    {
                        // 12 to 19 use the unit word plus "belas": 15 gives "lima belas".
                        jumlah_hasil = jumlah_hasil + angkaterbilang[(int)angka-10] + " belas ";
                    }
                    else if (angka<100)
                    {
                        // Tens are spelled recursively and the units come from the table, so 21
                        // gives "dua puluh satu"; for 50 the empty entry at index 0 adds only a
                        // space.
                        jumlah_hasil = jumlah_hasil + terbilangAngka(Math.Floor(angka/10)) + " puluh " + angkaterbilang[(int)angka%10] + " ";
                    }
                }
                // Trimming removes the trailing spaces each scale leaves, so nested results join
                // with single spaces.
                return jumlah_hasil.Trim();
            }
        }
    }
}
