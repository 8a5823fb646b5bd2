/*
 * Declares the processing-history searches: grouping matches by work item for one scheme
 * (optionally one version) or for several schemes, and listing matching event ids with paging.
 */
using BrivoLio.History;

namespace EVDEFEN.Search;

public interface IProcessingHistorySearch
{
    Task<IEnumerable<SearchData>> SearchInstancesAsync(string searchText, CancellationToken ct,
        Guid? schemeGuid = null, int? schemeVersion = null, int[] eventNumbers = null, WorkHistoryItemClassEnum[] eventClasses = null, 
        DateTime? fromDateTime = null, DateTime? toDateTime = null, ProcessingHistorySortEnum sort = ProcessingHistorySortEnum.Count, 
        System.Data.SqlClient.SortOrder sortOrder = System.Data.SqlClient.SortOrder.Descending, int limit = 20);
    
    /// <summary>
    /// Takes schemeGuids before the token, so callers tell it apart from the first overload by its
    /// parameter list.
    /// </summary>
    Task<IEnumerable<SearchData>> SearchInstancesAsync(string searchText, Guid[] schemeGuids, CancellationToken ct, 
        int[] eventNumbers = null, WorkHistoryItemClassEnum[] eventClasses = null, 
        DateTime? fromDateTime = null, DateTime? toDateTime = null, ProcessingHistorySortEnum sort = ProcessingHistorySortEnum.Count, 
        System.Data.SqlClient.SortOrder sortOrder = System.Data.SqlClient.SortOrder.Descending, int limit = 20);
    
    /// <summary>
    /// All given filters combine, and limit and offset page through the returned event ids.
    /// </summary>
    Task<IEnumerable<long>> SearchHistoryEventsAsync(string searchText, CancellationToken ct, 
        Guid? instanceGuid = null, long? historySessionId = null, int[] eventNumbers = null, WorkHistoryItemClassEnum[] eventClasses = null, 
        DateTime? fromDateTime = null, DateTime? toDateTime = null, int limit = 20, int offset = 0
    );
}
