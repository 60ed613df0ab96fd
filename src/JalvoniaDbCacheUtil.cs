/*
 * Caches VIP config rows in a static dictionary keyed by operator and currency, building it on
 * first lookup; Clear drops it so the next lookup rebuilds it.
 */
using Jalvonia.DAL;

namespace Jalvonia.Common.Caching
{
    public static class JalvoniaDbCacheUtil
    {
        private static Dictionary<string, List<Sc_vip_configEO>> _allVipConfigDic;

        private static Dictionary<string, List<Sc_vip_configEO>> AllVipConfigDic()
        {
            var list = new Sc_vip_configMO().GetAll();
            if (_allVipConfigDic == null)
                _allVipConfigDic = list.GroupBy(d => d.OperatorID + "|" + d.CurrencyID).ToDictionary(d => d.Key, d => d.ToList());
            return _allVipConfigDic ?? AllVipConfigDic();
        }
        public static List<Sc_vip_configEO> GetVipConfigList(string operatorId, string currencyId)
        {
            List<Sc_vip_configEO> list;
            if (!AllVipConfigDic().TryGetValue(operatorId + "|" + currencyId, out list))
                return null;
            return list;
        }
        public static void Clear()
        {
            _allVipConfigDic = null;
        }
    }
}
