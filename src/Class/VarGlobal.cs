using System.Collections.Generic;

namespace PembayaranSekolah.Class
{
    /// <summary>
    /// Process-wide settings. Constring must be set before any class in this namespace queries the
    /// database.
    /// </summary>
    static class VarGlobal
    {
        public static string Constring { get; set; }
        public static string Backup { get; set; }
        public static string Printer1 { get; set; }
        public static string Printer2{ get; set; }
        public static int tahun { get; set; }
        public static string TahunAjaran { get; set; }
        public static string NextTahunAjaran { get; set; }

        /// <summary>
        /// TahunAjaran becomes the active year of tb_tahun_ajaran and NextTahunAjaran the year
        /// listed after it ("" on the last one); read at login, after a new active year is set and
        /// after a restore.
        /// </summary>
        public static void IsiTahunAjaran()
        {
            KelasClass kelasClass = new KelasClass();
            TahunAjaran = kelasClass.GetTahunAjaranNow();
            List<string> tahunAjarans = kelasClass.GetTahunAjaran();
            int index = tahunAjarans.IndexOf(TahunAjaran);
            NextTahunAjaran = index >= 0 && index + 1 < tahunAjarans.Count ? tahunAjarans[index + 1] : "";
        }
    }
}
