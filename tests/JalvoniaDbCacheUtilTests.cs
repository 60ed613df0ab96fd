/*
 * Checks that GetVipConfigList returns matching rows, null for an unmatched currency, and one
 * reused list until Clear is called.
 */
using Dapper;
using static Jalvonia.Common.Caching.JalvoniaDbCacheUtil;

[TestClass]
public class JalvoniaDbCacheUtilTests
{
    [TestMethod]
    public void GetVipConfigListCachesUntilClear()
    {
        var db = new MySqlConnector.MySqlConnection(Environment.GetEnvironmentVariable("JALVONIA_DB"));
        // Two identical rows, so the count of 2 shows duplicates are kept.
        db.Execute("INSERT INTO sc_vip_config VALUES (@o, @c), (@o, @c)", new { o = "op", c = "USD" });
        var list = GetVipConfigList("op", "USD");
        Assert.HasCount(2, list);
        Assert.IsNull(GetVipConfigList("op", "EUR"));
        Assert.AreSame(list, GetVipConfigList("op", "USD"));
        Clear();
        Assert.AreNotSame(list, GetVipConfigList("op", "USD"));
    }
}
