using System.Collections.Generic;
using Serilog;
using BrivoLio;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Services.TicketSchemeInstances;

/// <summary>
/// Finds the workflow scheme instances whose main item belongs to the given EMD number.
/// </summary>
public static class EmdSchemeInstanceService
{
    private static readonly ILogger _logger = Log.Logger.ForContext(typeof(TicketSchemeInstanceService));
        
    /// <summary>
    /// Returns the instances with the newest start first; the caller's cache setting is restored
    /// even if the search throws.
    /// </summary>
    public static IList<SchemeInstance> Find(string emdNumber, DataContext context)
    {
        var originalCacheUse = context.CacheUse;
        try
        {
            context.CacheUse = CacheUseHint.StaticCachesOnly;
            var mainItem = ObjectFabric.MakeFullId(typeof(GdsEmd), emdNumber);
            var backendParameters = new List<BackendParameter>
            {
                // Same beginning of the main item field ensures same ticket/resident
                new BackendParameter("MainItem", $"{mainItem}%", BackendParameterCompareEnum.Like),
                // Descending ordering over started has no practical purpose for now,
                // but can safe debugging time in possible multi-instance scenarios: 
                new BackendParameter("Started", "DESC", BackendParameterCompareEnum.Order)
            };
            return ObjectFabric.SearchObjects<SchemeInstance>(backendParameters, context, false);
        }
        finally
        {
            context.CacheUse = originalCacheUse;
        }
    }

    /// <summary>
    /// The EMD's scheme instances started in the range (from inclusive, to exclusive), newest first.
    /// </summary>
    public static IList<SchemeInstance> Find(string emdNumber, DataContext context, DateTime? from, DateTime? to)
        => Find(emdNumber, context)
            .Where(x => (from == null || x.Started >= from) && (to == null || x.Started < to))
            .ToList();

    /// <summary>
    /// True when a scheme has started on the EMD.
    /// </summary>
    public static bool IsProcessed(string emdNumber, DataContext context)
        => Find(emdNumber, context).Any(x => x.Started != null);
}
