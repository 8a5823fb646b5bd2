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
}
