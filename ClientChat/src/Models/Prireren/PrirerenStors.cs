/*
 * Looks up one Store by its Aid. When none matches, it returns a new Store so callers never
 * receive null.
 */
using ClientChat.Models;
using ClientChat.Models.MDalleVan;
using ClientChat.Models.Prireren;
using System.Linq;

namespace ClientChat.Models.Prireren
{
    class PrirerenStors
    {
        public static PrirerenStors With()
        {
            return new PrirerenStors();
        }
        public Store GetStoreByBid(int bid)
        {
            Store s = null;
            using (PrirerenContextDataContext context = new PrirerenContextDataContext(ValueSettings.ReadString("LocalConnectionString")))
            {
                s = context.Stores.FirstOrDefault(x => x.Aid == bid);
            }
            // The fallback Store sets only AName, to a fixed placeholder. All other fields keep
            // their defaults.
            if(s==null)
            {
                s = new Store();
                s.AName = "نامشخص";
            }
            return s;
        }
    }
}
