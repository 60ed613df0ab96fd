/*
 * Loads every sc_vip_config row as records, opening a fresh MySQL connection from the JALVONIA_DB
 * environment variable on each call.
 */
using Dapper;

namespace Jalvonia.DAL
{
    public record Sc_vip_configEO(string OperatorID, string CurrencyID);
    public class Sc_vip_configMO
    {
        public List<Sc_vip_configEO> GetAll()
        {
            using var db = new MySqlConnector.MySqlConnection(Environment.GetEnvironmentVariable("JALVONIA_DB"));
            return db.Query<Sc_vip_configEO>("SELECT * FROM sc_vip_config").ToList();
        }
    }
}
