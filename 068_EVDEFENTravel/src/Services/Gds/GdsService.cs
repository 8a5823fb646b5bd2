using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Services.Gds.Data;

namespace EVDEFEN.Travel.Services.Gds;

/// <summary>
/// Provides services for retrieving GDS (Global Distribution System) queues and categories.
/// </summary>
public static class GdsService
{
    /// <summary>
    /// Returns all queues and their categories for the specified GDS type and PCC.
    /// </summary>
    /// <remarks>This method uses caching to improve performance for subsequent calls with identical
    /// parameters. Ensure that the provided context and pcc values are valid and consistent with the expected GDS
    /// environment to avoid unexpected results.</remarks>
    /// <param name="gdsType">The type of GDS for which to retrieve queues and categories. Must be a valid GDS type.</param>
    /// <param name="pcc">The Premier (Pseudo) City Code (PCC) associated with the GDS. Cannot be null or empty.</param>
    /// <param name="context">The context in which the operation is executed. Used for business context tracking and caching.</param>
    /// <param name="ct">A cancellation token that can be used to cancel the asynchronous operation.</param>
    /// <returns>An array of GdsQueueDto objects representing the queues and their associated categories for the specified GDS
    /// type and PCC. Returns an empty array if no queues are found.</returns>
    /// <exception cref="ArgumentNullException">Thrown if gdsType is not specified or pcc is null or empty.</exception>
    public static async Task<GdsQueueDto[]> GetAllQueuesAndCategoriesAsync(GdsEnum gdsType, string pcc,
                                                                           DataContext context, CancellationToken ct)
    {
        // An unset GdsEnum is rejected as if it were null.
        if (gdsType == default) throw new ArgumentNullException(nameof(gdsType));
        if (pcc.IsEmpty()) throw new ArgumentNullException(nameof(pcc));

        // The caller's cache setting is saved first so that the finally block can restore it on
        // the shared context.
        var originalCacheUse = context.CacheUse;
        context.PushBusinessContext($"Getting queues and categories of GDS {gdsType} and PCC \"{pcc}\".");

        try
        {
            // Queue lists are read from the cache whenever they are there, for this call only.
            context.CacheUse = CacheUseHint.UseAnyway;

            var queues = await GdsSession
                               .GetAllQueuesAndCategoriesAsync(context, gdsType, pcc, ct)
                               .ConfigureAwait(false);

            // Categories without a number are dropped. A null queue list or category list becomes
            // an empty array, never null.
            return queues?.Select(n => new GdsQueueDto
                                       {
                                           Number = n.Number,
                                           Name = n.Nickname,
                                           Gds = gdsType,
                                           Categories = n.Categories?.Where(m => m.Number.HasValue)
                                                         .Select(m => new GdsQueueCategoryDto { Number = m.Number!.Value, Name = m.Name })
                                                         .ToArray() ?? []
                                       }).ToArray() ?? [];
        }
        finally
        {
            // Restored in reverse order of setup, even when the call fails or is cancelled.
            context.CacheUse = originalCacheUse;
            context.PopBusinessContext();
        }
    }

    /// <summary>
    /// Same rules as GetAllQueuesAndCategoriesAsync, but returns the raw queue info without
    /// categories. Null becomes an empty array.
    /// </summary>
    public static async Task<GdsQueueInfo[]> GetQueuesAsync(GdsEnum gdsType, string pcc, DataContext context, CancellationToken ct)
    {
        if (gdsType == default) throw new ArgumentNullException(nameof(gdsType));
        if (pcc.IsEmpty()) throw new ArgumentNullException(nameof(pcc));

        var originalCacheUse = context.CacheUse;
        context.PushBusinessContext($"Getting queues of GDS {gdsType} and PCC \"{pcc}\".");

        try
        {
            context.CacheUse = CacheUseHint.UseAnyway;
            var queues = await (await GdsSession.GetOrCreateOpenedSessionAsync(context, gdsType, pcc, ct).ConfigureAwait(false)).Session
                               .GetAllQueuesAsync(context, pcc, ct)
                               .ConfigureAwait(false);
            return queues ?? [];
        }
        finally
        {
            context.CacheUse = originalCacheUse;
            context.PopBusinessContext();
        }
    }

    /// <summary>
    /// Returns the categories of one queue, with cached data allowed. The queue number is passed
    /// through unchecked.
    /// </summary>
    public static async Task<GdsQueueCategoryInfo[]> GetQueueCategoriesAsync(GdsEnum gdsType, string pcc, int queueNumber, DataContext context, CancellationToken ct)
    {
        if (gdsType == default) throw new ArgumentNullException(nameof(gdsType));
        if (pcc.IsEmpty()) throw new ArgumentNullException(nameof(pcc));
    
        var originalCacheUse = context.CacheUse;
        context.PushBusinessContext($"Getting queue categories of GDS {gdsType} and PCC \"{pcc}\".");

        try
        {
            context.CacheUse = CacheUseHint.UseAnyway;
            var categories = await (await GdsSession.GetOrCreateOpenedSessionAsync(context, gdsType, pcc, ct).ConfigureAwait(false)).Session
                                   .GetQueueCategoriesAsync(context, pcc, queueNumber, ct)
                                   .ConfigureAwait(false);
            return categories ?? [];
        }
        finally
        {
            context.CacheUse = originalCacheUse;
            context.PopBusinessContext();
        }
    }

    /// <summary>
    /// Merges the configured error replies of every possible reservation system into one list.
    /// Entries are trimmed, blanks are removed, exact duplicates are removed after trimming
    /// (case-sensitive), and the result is sorted.
    /// </summary>
    public static IList<string> GetResponsesNeedChangeIssuingCarrierList()
    {
        List<string> list = [];

        foreach (var type in DataFabric.GdsBackendBase.PossibleGdsTypes)
        {
            list.AddRange(GetResponsesNeedChangeIssuingCarrier(type));
        }
        
        // Trimming happens before Distinct, so values that differ only by surrounding spaces count
        // as one.
        return list.Select(n => n.SafeTrim())
                   .Where(n => n.IsNotEmpty())
                   .Distinct()
                   .OrderBy(n => n).ToList();
    }

    /// <summary>
    /// A reservation system without a settings entry contributes nothing.
    /// </summary>
    private static IList<string> GetResponsesNeedChangeIssuingCarrier(GdsEnum gds)
    {
        return gds switch
               {
                   GdsEnum.Sabre => BrivoLio.Settings.SabreSettings.SabreResponsesNeedChangeIssuingCarrier,
                   GdsEnum.Amadeus => BrivoLio.Settings.AmadeusSettings.AmadeusResponsesNeedChangeIssuingCarrier,
                   GdsEnum.Worldspan => BrivoLio.Settings.WorldspanSettings.ResponsesNeedChangeIssuingCarrier.ToList(),
                   GdsEnum.Apollo => BrivoLio.Settings.ApolloSettings.ResponsesNeedChangeIssuingCarrier,
                   GdsEnum.Galileo => BrivoLio.Settings.GalileoSettings.ResponsesNeedChangeIssuingCarrier,
                   _ => new List<string>()
               };
    }
}
