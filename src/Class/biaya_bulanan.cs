/*
 * Holds the shapes of a class's fee schedule. biaya_bulanan holds one fee with an amount for each
 * month, and biaya_non_bulanan holds one fee with a single amount plus its payment timing.
 * QBiayaKelas groups a list of each.
 */
using System.Collections.Generic;

namespace PembayaranSekolah.Class
{
    public class biaya_bulanan
    {
        public string id_kelas { get; set; }
        public int id_biaya { get; set; }
        public string biaya { get; set; }
        /// <summary>
        /// The twelve monthly amounts are declared in school-year order, from juli to jun.
        /// </summary>
        public decimal juli { get; set; }
        public decimal agust { get; set; }
        public decimal sept { get; set; }
        public decimal okt { get; set; }
        public decimal nop { get; set; }
        public decimal des { get; set; }
        public decimal jan { get; set; }
        public decimal feb { get; set; }
        public decimal mar { get; set; }
        public decimal apr { get; set; }
        public decimal mei { get; set; }
        public decimal jun { get; set; }


    }

    public class biaya_non_bulanan
    {
        public string id_kelas { get; set; }
        public int id_biaya { get; set; }
        public string biaya { get; set; }
        public decimal jumlah { get; set; }
        public string waktu_bayar { get; set; }
        public string wajib { get; set; }
    }


    public class QBiayaKelas
    {
        /// <summary>
        /// Both lists stay null until they are assigned.
        /// </summary>
        public List<biaya_bulanan> Bulanans { get; set; }
        public List<biaya_non_bulanan> Non_Bulanans { get; set; }
    }

}
