namespace PembayaranSekolah.Class
{
    static class VarGlobal
    {
        public static string Constring { get; set; }
        public static string Backup { get; set; }
        public static string Printer1 { get; set; }
        public static string Printer2{ get; set; }
        public static int tahun { get; set; }
        public static string TahunAjaran { get; set; }
        public static string NextTahunAjaran { get; set; }
    }
}
