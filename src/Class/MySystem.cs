/*
 * Checks login details against tb_user, using a connection string passed in instead of
 * VarGlobal's.
 */
using Dapper;
using MySqlConnector;
using System.Linq;

namespace PembayaranSekolah.Class
{
    public class MySystem
    {
        /// <summary>
        /// Returns true only when one row has both the name and the password. The first count
        /// rejects unknown names before the pair is checked; both failures give the same false, so
        /// a caller can't tell them apart.
        /// </summary>
        public bool LoginResult(string ConString, string user, string password)
        {
            using (var connection = new MySqlConnection(ConString))
            {
                connection.Open();
                var result = connection.ExecuteScalar<int>("Select count(*) from tb_user where user_name=@usern", new { usern = user });
                if (result == 0)
                {
                    connection.Close();
                    return false;
                }
                result = connection.ExecuteScalar<int>("Select count(*) from tb_user where user_name=@usern and password=@pass", new { usern = user, pass = password });
                if (result == 0)
                {
                    connection.Close();
                    return false;
                }
                connection.Close();
                return true;
            }
        }
    }
}
