using Microsoft.Extensions.Logging;
using BrivoLio;

namespace EVDEFEN.SkyDesk.Services.Helpers;

public class DataContextHelper : IDataContextHelper
{

    /// <summary>
    /// Read-only, unaudited context that accepts stale cache data; use it only for lookups, never
    /// for writes.
    /// </summary>
    public DataContext GetFastReadDataContext(string businessContext, string userName)
    {
        var flags = BackendHintEnum.ReadOnly
                    | BackendHintEnum.NotAudited
                    | BackendHintEnum.UseJsonForObjectSerializer
                    | BackendHintEnum.MutableReadAllowed
                    | BackendHintEnum.UseJsonSerializerByDefault;
        
        var context = new DataContext(userName)
        {
            CacheUse = CacheUseHint.AcceptStaleData,
            BackendHints = flags
        };

        context.PushBusinessContext(businessContext);

        return context;
    }

    /// <summary>
    /// Default context: audited, with the usual cache use.
    /// </summary>
    public DataContext GetDataContext(string businessContext, string userName)
    {
        var context = new DataContext(userName);
        context.PushBusinessContext(businessContext);
        return context;
    }

    /// <summary>
    /// Context that reads fresh data (from the reservation system, not a cached copy); writes are
    /// allowed.
    /// </summary>
    public DataContext GetRefreshDataContext(string businessContext, string userName)
    {
        var context = new DataContext(userName)
        {
            CacheUse = CacheUseHint.UseFreshData | CacheUseHint.IgnoreCacheRead
        };
        context.PushBusinessContext(businessContext);
        return context;
    }

    /// <summary>
    /// Context for writing to the reservation system: fresh data and a stateful GDS session.
    /// </summary>
    public DataContext GetGdsWriteDataContext(string businessContext, string userName)
    {
        var context = new DataContext(userName)
        {
            CacheUse = CacheUseHint.UseFreshData | CacheUseHint.IgnoreCacheRead,
            BackendHints = BackendHintEnum.UseStatefullRequests
        };
        context.PushBusinessContext(businessContext);
        return context;
    }
}
