/*
 * Runs full-text searches against the Manticore "processinghistory" index. It either groups
 * matching events by work item or returns the ids of matching events. Each public method builds a
 * query string over title and body, can narrow it by processor id, and then appends filters to one
 * bool "must" list through the static Add helpers, so every filter has to match. The readiness
 * check through CommonImpl happens before the try, so its NotSupportedException reaches the
 * caller. Cancellation is rethrown; any other failure is logged with the query string and yields
 * an empty result. Aggregation output is read back through SearchAggregation.
 */
using ManticoreSearch.Api;
using ManticoreSearch.Client;
using ManticoreSearch.Model;
using Serilog;
using BrivoLio.History;
using BelbeRix;
using Range = ManticoreSearch.Model.Range;
using SortOrder = System.Data.SqlClient.SortOrder;

namespace EVDEFEN.Search.Http;

public class ProcessingHistorySearch: IProcessingHistorySearch
{
    private readonly ILogger _logger = Log.ForContext<ProcessingHistorySearch>();
    /// <summary>
    /// Shared by all calls; it supplies both the readiness check and the client configuration for
    /// each new SearchApi.
    /// </summary>
    private readonly CommonImpl _common = new();
    bool? isReady = null;
    
    /// <summary>
    /// Returns one SearchData per work item, built from the aggregation bucket key parsed as a Guid
    /// and its document count. At most limit buckets come back, ordered by the chosen sort.
    /// schemeVersion is only used when schemeGuid is given.
    /// </summary>
    public async Task<IEnumerable<SearchData>> SearchInstancesAsync(string searchText, CancellationToken ct,
        Guid? schemeGuid = null, int? schemeVersion = null, int[] eventNumbers = null, WorkHistoryItemClassEnum[] eventClasses = null, 
        DateTime? fromDateTime = null, DateTime? toDateTime = null, ProcessingHistorySortEnum sort = ProcessingHistorySortEnum.Count, 
        SortOrder sortOrder = SortOrder.Descending, int limit = 20)
    {
        const string query = "title,body";
        if (!await _common.IsManticoreReadyAsync())
            throw new NotSupportedException("Manticore Search is not running.");
        
        // searchText is inserted as is, so any Manticore query operators it contains become part
        // of the query.
        var manticoreQuery = $"(@({query}) {searchText})";
        try
        {
            if (schemeGuid.HasValue)
            {
                // With schemeGuid {g} and schemeVersion 3 the string becomes "(@(title,body) text)
                // (@processorid {g}_3)", so the processor id clause and the text match sit in one
                // extended query.
                manticoreQuery += GetSchemeSearchRequest(schemeGuid.Value, schemeVersion);
            }

            // The first filter holds the text query; the helpers below append more conditions,
            // each of which must also hold.
            var must = new List<QueryFilter>
            {
                new(manticoreQuery)
            };

            AddEventNumbers(must, eventNumbers);
            AddEventClasses(must, eventClasses);
            AddFromDate(must, fromDateTime);
            AddToDate(must, toDateTime);

            var apiInstance = new SearchApi(_common.GetClientConfiguration());
            
            // The hit limit stays at 3000 whatever limit is, while limit caps the number of
            // work-item buckets in the terms aggregation.
            var searchRequest = new SearchRequest
            (
                index: "processinghistory",
                limit: 3000,
                query: new SearchQuery(
                    queryBool: new BoolFilter(
                        must: must
                    )
                ),
                aggs: new Dictionary<string, Aggregation>()
                {
                    ["group_by_workitem"] = new(
                        termsAgg: new AggTerms("workitem", limit: limit),
                        aggs: new List<dynamic>
                        {
                            new Dictionary<string, dynamic>()
                            {
                                // Chooses the bucket ordering key: Count maps to count(*),
                                // EventTime to eventtime, and any other value falls back to
                                // count(*). Any sortOrder other than Descending gives asc.
                                [sort switch
                                 {
                                     ProcessingHistorySortEnum.Count => "count(*)",
                                     ProcessingHistorySortEnum.EventTime => "eventtime",
                                     _ => "count(*)"
                                 }
                                ] = new Dictionary<string, string>()
                                {
                                    ["order"] = sortOrder == SortOrder.Descending ? "desc" : "asc"
                                }
                            }
                        }
                    )
                }
            );
            
            var searchResponse = await apiInstance.SearchAsync(searchRequest, ct);
            // Aggregations is cast to a JToken and converted with SearchAggregationConverter,
            // which reads only the first aggregation. A cast or parse failure lands in the general
            // catch.
            var token = (Newtonsoft.Json.Linq.JToken)searchResponse.Aggregations;
            var aggregation = token.ToObject(typeof(SearchAggregation), Newtonsoft.Json.JsonSerializer.Create(BelbeRix.JsonHelper.CompactSerializerSettings)) as SearchAggregation;
            var data = new List<SearchData>();
            // If there is no aggregation or it has no buckets, the result is an empty list.
            if (aggregation?.Buckets != null)
            {
                foreach (var bucket in aggregation.Buckets)
                {
                    // A key that is not a Guid makes Guid.Parse throw, which discards the whole
                    // result: the catch logs and an empty result is returned.
                    data.Add(new SearchData(Guid.Parse(bucket.Key), bucket.DocCount));
                }
            }

            return data;
        }
        catch (OperationCanceledException ex)
        {
            // Cancellation goes to the caller instead of being turned into an empty result.
            throw;
        }
        catch (Exception ex)
        {
            // Only the query string is logged; the filters in must are not part of the message.
            _logger.Error(ex, "SearchInstancesAsync: searchText={SearchText} searchRequest={SearchRequest}", searchText, manticoreQuery);
        }

        // Reached only after a logged failure.
        return Array.Empty<SearchData>();
    }

    /// <summary>
    /// Builds a processor id clause that starts with a space so it can be appended. With version 2
    /// it matches "{guid}_2"; without a version it matches the bare guid in D format (hyphenated,
    /// no braces).
    /// </summary>
    private string GetSchemeSearchRequest(Guid schemeGuid, int? schemeVersion) => schemeVersion.HasValue ? 
        $" (@processorid {schemeGuid:D}_{schemeVersion})" : 
        $" (@processorid {schemeGuid:D})" ;

    /// <summary>
    /// Same search as the first overload, but for several schemes and with no version. An empty
    /// array adds no scheme clause. A null array throws inside the try, so the error is logged and
    /// an empty result is returned.
    /// </summary>
    public async Task<IEnumerable<SearchData>> SearchInstancesAsync(string searchText, Guid[] schemeGuids, CancellationToken ct, 
        int[] eventNumbers = null, WorkHistoryItemClassEnum[] eventClasses = null, 
        DateTime? fromDateTime = null, DateTime? toDateTime = null, ProcessingHistorySortEnum sort = ProcessingHistorySortEnum.Count, 
        SortOrder sortOrder = SortOrder.Descending, int limit = 20)
    {
        const string query = "title,body";
        if (!await _common.IsManticoreReadyAsync())
            throw new NotSupportedException("Manticore Search is not running.");
        
        var manticoreQuery = $"(@({query}) {searchText})";
        try
        {
            if (schemeGuids.Length != 0)
            {
                var parts = schemeGuids.Select(schemeGuid => GetSchemeSearchRequest(schemeGuid, null));
                // Clauses are joined with the | operator; for example, two guids give
                // "(@(title,body) text) (@processorid a) | (@processorid b)".
                manticoreQuery += String.Join(" | ", parts);
            }

            var must = new List<QueryFilter>
            {
                new(manticoreQuery)
            };

            AddEventNumbers(must, eventNumbers);
            AddEventClasses(must, eventClasses);
            AddFromDate(must, fromDateTime);
            AddToDate(must, toDateTime);

            var apiInstance = new SearchApi(_common.GetClientConfiguration());
            
            var searchRequest = new SearchRequest
            (
                index: "processinghistory",
                limit: 3000,
                query: new SearchQuery(
                    queryBool: new BoolFilter(
                        must: must
                    )
                ),
                aggs: new Dictionary<string, Aggregation>()
                {
                    ["group_by_workitem"] = new(
                        termsAgg: new AggTerms("workitem", limit: limit),
                        aggs: new List<dynamic>
                        {
                            new Dictionary<string, dynamic>()
                            {
                                [sort switch
                                 {
                                     ProcessingHistorySortEnum.Count => "count(*)",
                                     ProcessingHistorySortEnum.EventTime => "eventtime",
                                     _ => "count(*)"
                                 }
                                ] = new Dictionary<string, string>()
                                {
                                    ["order"] = sortOrder == SortOrder.Descending ? "desc" : "asc"
                                }
                            }
                        }
                    )
                }
            );
            
            // Response handling is the same as in the single-scheme overload.
            var searchResponse = await apiInstance.SearchAsync(searchRequest, ct);
            var token = (Newtonsoft.Json.Linq.JToken)searchResponse.Aggregations;
            var aggregation = token.ToObject(typeof(SearchAggregation), Newtonsoft.Json.JsonSerializer.Create(BelbeRix.JsonHelper.CompactSerializerSettings)) as SearchAggregation;
            var data = new List<SearchData>();
            if (aggregation?.Buckets != null)
            {
                foreach (var bucket in aggregation.Buckets)
                {
                    data.Add(new SearchData(Guid.Parse(bucket.Key), bucket.DocCount));
                }
            }

            return data;
        }
        catch (OperationCanceledException ex)
        {
            throw;
        }
        catch (Exception ex)
        {
            _logger.Error(ex, "SearchInstancesAsync: searchText={SearchText} searchRequest={SearchRequest}", searchText, manticoreQuery);
        }

        return Array.Empty<SearchData>();
    }

    /// <summary>
    /// Returns the ids of matching history events, newest eventtime first, paged by limit and
    /// offset. It adds no processor id clause, but it can filter by work item and history session.
    /// </summary>
    public async Task<IEnumerable<long>> SearchHistoryEventsAsync(string searchText, CancellationToken ct, 
        Guid? instanceGuid = null, long? historySessionId = null, int[] eventNumbers = null, WorkHistoryItemClassEnum[] eventClasses = null, 
        DateTime? fromDateTime = null, DateTime? toDateTime = null, int limit = 20, int offset = 0
        )
    {
        const string query = "title,body";
        if (!await _common.IsManticoreReadyAsync())
            throw new NotSupportedException("Manticore Search is not running.");
        
        var manticoreQuery = $"(@({query}) {searchText})";
        try
        {
            var must = new List<QueryFilter>
            {
                new(manticoreQuery)
            };
            
            // The order of these calls only changes the order of filters in must, not which events
            // match, because every filter must hold.
            AddInstanceGuid(must, instanceGuid);
            AddHistorySessionId(must, historySessionId);
            AddEventNumbers(must, eventNumbers);
            AddEventClasses(must, eventClasses);
            AddFromDate(must, fromDateTime);
            AddToDate(must, toDateTime);

            var apiInstance = new SearchApi(_common.GetClientConfiguration());
            // limit and offset page the hits directly, and the sort is fixed to eventtime
            // descending.
            var searchRequest = new SearchRequest
            (
                index: "processinghistory",
                limit: limit,
                query: new SearchQuery(
                    queryBool: new BoolFilter(
                        must: must
                    )
                ),
                sort: new Dictionary<string, string>
                {
                    ["eventtime"] = "desc"
                },
                offset: offset
            );
            
            var searchResponse = await apiInstance.SearchAsync(searchRequest, ct);
            var ids = new List<long>();
            foreach (var hit in searchResponse.Hits.Hits)
            {
                ids.Add(hit.Id);
            }

            return ids;
        }
        catch (OperationCanceledException ex)
        {
            throw;
        }
        catch (Exception ex)
        {
            
            _logger.Error(ex, "SearchHistoryEventsAsync: searchText={SearchText} searchRequest={SearchRequest}", searchText, manticoreQuery);
        }

        return Array.Empty<long>();
    }

    /// <summary>
    /// Adds an inclusive upper bound on eventtime in Unix seconds via ToUnixSeconds. Together with
    /// AddFromDate it forms a closed range, so a from later than to matches nothing.
    /// </summary>
    private static void AddToDate(List<QueryFilter> must, DateTime? toDateTime)
    {
        if (toDateTime.HasValue)
        {
            must.Add(new QueryFilter(queryRange: new Dictionary<string, dynamic>
            {
                ["eventtime"] = new Range(lte: toDateTime.Value.ToUnixSeconds())
            }));
        } 
    }

    /// <summary>
    /// Adds an inclusive lower bound (gte) on eventtime in Unix seconds; null adds no filter.
    /// </summary>
    private static void AddFromDate(List<QueryFilter> must, DateTime? fromDateTime)
    {
        if (fromDateTime.HasValue)
        {
            must.Add(new QueryFilter(queryRange: new Dictionary<string, dynamic>
            {
                ["eventtime"] = new Range(gte: fromDateTime.Value.ToUnixSeconds())
            }));
        } 
    }

    /// <summary>
    /// Adds a filter keyed any(eventclass) that holds the int value of each given class, passed as
    /// the seventh positional QueryFilter argument. Null or empty adds nothing.
    /// </summary>
    private static void AddEventClasses(List<QueryFilter> must, WorkHistoryItemClassEnum[] eventClasses)
    {
        if (eventClasses != null && eventClasses.Length != 0)
        {
            must.Add(new QueryFilter(null, null, null, null, null, null, new Dictionary<string, dynamic>
            {
                ["any(eventclass)"] = eventClasses.Select(x=>(int)x).ToArray()
            }));
        }
    }

    /// <summary>
    /// Adds a filter keyed eventNumber with the numbers as given, in the same constructor slot as
    /// the event class filter. Null or empty adds nothing.
    /// </summary>
    private static void AddEventNumbers(List<QueryFilter> must, int[] eventNumbers)
    {
        if (eventNumbers != null && eventNumbers.Length != 0)
        {
            must.Add(new QueryFilter(null, null, null, null, null, null, new Dictionary<string, dynamic>
            {
                ["eventNumber"] = eventNumbers
            }));
        }
    }

    /// <summary>
    /// Adds an exact-match filter on historysession, only when an id is given.
    /// </summary>
    private static void AddHistorySessionId(List<QueryFilter> must, long? historySessionId)
    {
        if (historySessionId.HasValue)
        {
            must.Add(new QueryFilter(queryEqual: new Dictionary<string, dynamic>
            {
                ["historysession"] = historySessionId.Value
            }));
        }
    }

    /// <summary>
    /// Adds an exact-match filter on workitem with the instance Guid, only when one is given.
    /// </summary>
    private static void AddInstanceGuid(List<QueryFilter> must, Guid? instanceGuid)
    {
        if (instanceGuid.HasValue)
        {
            must.Add(new QueryFilter(queryEqual: new Dictionary<string, dynamic>
            {
                ["workitem"] = instanceGuid.Value
            }));
        }
    }
}
