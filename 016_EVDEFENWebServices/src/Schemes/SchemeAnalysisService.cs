/*
 * Builds, for each activated scheme, a list of the GDS queues it depends on and then fills in
 * queue and category labels and last-month reservation counts. Create collects error, incoming,
 * outgoing and removing queue entries from the scheme type, the start step's candidate selectors
 * and the queue steps, keeping the first entry per signature. GetSchemeDependenciesAsync loads the
 * activated schemes and runs Create on each one, skipping schemes that throw or produce nothing.
 * GetSchemeStatisticsAsync uses that result, labels each entry from per-office queue listings
 * cached for the whole call, and adds the grouped usage counts. The remaining methods are thin
 * wrappers that list offices, queues and categories as DTOs.
 */
using Newtonsoft.Json;
using Serilog;
using EVDEFEN.Analysis.DataFabric;
using EVDEFEN.Analysis.DataFabric.QueueUsage;
using QueueUsage = EVDEFEN.Analysis.DataFabric.QueueUsage;
using BrivoLio;
using EVDEFEN.Travel.Extensions;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using BrivoLio;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.Services.Gds;
using EVDEFEN.Travel.Services.Gds.Data;
using EVDEFEN.Web.Services.Schemes.Data;
using EVDEFEN.Travel.Services.Offices;

namespace EVDEFEN.Web.Services.Schemes;

public static partial class SchemeAnalysisService
{
    /// <summary>
    /// Used as the category wherever a source leaves its category empty, so signatures and label
    /// keys always carry a category. It is also the fallback category when a usage row matches no
    /// entry by its own category.
    /// </summary>
    private const string ZeroCategory = "0";

    /// <summary>
    /// The type is part of the signature, so one queue used both as incoming and as outgoing yields
    /// two separate entries.
    /// </summary>
    public enum SchemeDependencyType
    {
        IncomingQueue = 1,
        OutcomingQueue = 2,
        ErrorQueue = 3,
        RemovingQueue = 4
    }

    /// <summary>
    /// One queue use by a scheme; its identity is the type, office, queue and category, while
    /// source id and name are only descriptive.
    /// </summary>
    public class SchemeDependency
    {
        public SchemeDependencyType Type { get; set; }
        
        public string PCC { get; set; }

        public string QueueNumber { get; set; }
        
        public string QueueLabel { get; set; }
        
        public string Category { get; set; }
        
        public string CategoryLabel { get; set; }

        public string SourceId { get; set; }
        
        public string SourceName { get; set; }
        
        /// <summary>
        /// Starts at zero from Create and is raised only by GetSchemeStatisticsAsync when usage
        /// rows are matched to this entry.
        /// </summary>
        [JsonProperty("cnt")]
        public long ProcessedReservations { get; set; }

        /// <summary>
        /// Uppercased, so office codes that differ only in case collapse; for example
        /// IncomingQueue, office "ab1", queue "10", category "0" gives "INCOMINGQUEUE_AB1_10_0".
        /// </summary>
        public string GetSignature()
        {
            return $"{Type}_{PCC}_{QueueNumber}_{Category}".ToUpper();
        }
    }

    /// <summary>
    /// Built only through Create, because the constructor is private.
    /// </summary>
    public class SchemeDependencies
    {
        private SchemeDependencies()
        {
            Dependencies = new List<SchemeDependency>();
        }

        public string SchemeId { get; set; }

        public string SchemeName { get; set; }

        public GdsEnum Gds { get; set; }

        public string SchemeType { get; set; }

        public IList<SchemeDependency> Dependencies { get; set; }

        /// <summary>
        /// Recomputed on every read, so the scheme total always equals the sum of its entries'
        /// counts.
        /// </summary>
        [JsonProperty("cnt")]
        public long ProcessedReservations => Dependencies.Sum(n => n.ProcessedReservations);

        /// <summary>
        /// Sources are added in a fixed order: error queue, then start-step selectors, then steps.
        /// Because AddDependency keeps the first entry per signature, an earlier source's name and
        /// id win on duplicates.
        /// </summary>
        public static SchemeDependencies Create(Scheme scheme)
        {
            SchemeDependencies res = new SchemeDependencies
            {
                SchemeId = scheme.SchemeGuid.ToString(),
                SchemeName = scheme.Name,
                Gds = scheme.GetGdsType(),
                SchemeType = scheme.SchemeType?.DisplayName,
            };

            // The error queue counts only for a GdsSchemeType with both an error office and an
            // error queue number; a missing category becomes "0".
            if (scheme.SchemeType is GdsSchemeType schemeType && schemeType.ErrorOfficeId.IsNotEmpty() && schemeType.ErrorQueueNumber.HasValue)
            {
                var errorDependency = new SchemeDependency
                {
                    Type = SchemeDependencyType.ErrorQueue,
                    PCC = schemeType.ErrorOfficeId,
                    Category = schemeType.ErrorCategoryId.IsEmpty() ? ZeroCategory : schemeType.ErrorCategoryId,
                    QueueNumber = schemeType.ErrorQueueNumber.Value.ToString(),
                    SourceName = "GDS queue for error notification"
                };

                AddDependency(res.Dependencies, errorDependency);
            }

            (IEnumerable<CandidateSelector> candidateSelectors, string sourceId) = GetQueueSources(scheme);

            foreach (CandidateSelector candidateSelector in candidateSelectors)
            {
                if (candidateSelector is GdsQueueCandidateSelector gds)
                {
                    // Each office is paired with each queue, so two offices and three queue
                    // numbers give six entries before duplicates are dropped; an empty list on
                    // either side gives none.
                    string[] offices = gds.PCC.SplitToArray();
                    string[] queues = gds.QueueNumbers.SplitToArray();
                    string category = gds.CategoryId.IsEmpty() ? ZeroCategory : gds.CategoryId;

                    foreach (string office in offices)
                    {
                        foreach (string queue in queues)
                        {
                            SchemeDependency dependency = new SchemeDependency
                            {
                                Type = SchemeDependencyType.IncomingQueue,
                                PCC = office,
                                QueueNumber = queue,
                                Category = category,
                                SourceName = @"""GDS queue"" reservation source",
                                SourceId = sourceId
                            };

                            AddDependency(res.Dependencies, dependency);
                        }
                    }
                }
                else if (candidateSelector is GdsTelvoniaQueueCandidateSelector telvonia)
                {
                    // Handled the same way as the plain GDS selector; only the source name
                    // differs.
                    string[] offices = telvonia.PCC.SplitToArray();
                    string[] queues = telvonia.QueueNumbers.SplitToArray();
                    string category = telvonia.CategoryId.IsEmpty() ? ZeroCategory : telvonia.CategoryId;

                    foreach (string office in offices)
                    {
                        foreach (string queue in queues)
                        {
                            SchemeDependency dependency = new SchemeDependency
                            {
                                Type = SchemeDependencyType.IncomingQueue,
                                PCC = office,
                                QueueNumber = queue,
                                Category = category,
                                SourceName = @"Telvonia ""GDS queue"" reservation source",
                                SourceId = sourceId
                            };

                            AddDependency(res.Dependencies, dependency);
                        }
                    }
                }
            }

            IEnumerable<Step> steps = GetQueueRelatedSteps(scheme);

            foreach (Step step in steps)
            {
                // Placing into a queue makes the scheme a producer for that queue, recorded as an
                // outgoing entry.
                if (step is StepGdsPlaceToQueue placeToQueue)
                {
                    SchemeDependency outgoingDependency = new SchemeDependency
                    {
                        Type = SchemeDependencyType.OutcomingQueue,
                        PCC = placeToQueue.OfficeId,
                        QueueNumber = placeToQueue.QueueNumber,
                        Category = placeToQueue.CategoryId.IsEmpty() ? ZeroCategory : placeToQueue.CategoryId,
                        SourceName = placeToQueue.Title,
                        SourceId = placeToQueue.Id.ToString()
                    };

                    AddDependency(res.Dependencies, outgoingDependency);
                }
                else if (step is StepGdsRemoveFromQueue removeFromQueue)
                {
                    // The queue numbers value is copied as one string and not split, so it becomes
                    // a single entry whatever it holds.
                    SchemeDependency removeDependency = new SchemeDependency
                    {
                        Type = SchemeDependencyType.RemovingQueue,
                        PCC = removeFromQueue.OfficeId,
                        QueueNumber = removeFromQueue.QueueNumbers,
                        Category = removeFromQueue.CategoryId.IsEmpty() ? ZeroCategory : removeFromQueue.CategoryId,
                        SourceName = removeFromQueue.Title,
                        SourceId = removeFromQueue.Id.ToString()
                    };

                    AddDependency(res.Dependencies, removeDependency);
                }
                else if (step is StepGdsMoveFromQueueAction move)
                {
                    // A move yields two entries with the same step id: an incoming one for the
                    // source queue and an outgoing one for the target queue.
                    SchemeDependency sourceDependency = new SchemeDependency
                    {
                        Type = SchemeDependencyType.IncomingQueue,
                        PCC = move.FromOfficeId,
                        QueueNumber = move.FromQueueNumber.ToString(),
                        Category = move.FromCategoryId.IsEmpty() ? ZeroCategory : move.FromCategoryId,
                        SourceName = move.Title,
                        SourceId = move.Id.ToString()
                    };
                    
                    AddDependency(res.Dependencies, sourceDependency);

                    sourceDependency = new SchemeDependency
                    {
                        Type = SchemeDependencyType.OutcomingQueue,
                        PCC = move.ToOfficeId,
                        QueueNumber = move.ToQueueNumber.ToString(),
                        Category = move.ToCategoryId.IsEmpty() ? ZeroCategory : move.ToCategoryId,
                        SourceName = move.Title,
                        SourceId = move.Id.ToString()
                    };

                    AddDependency(res.Dependencies, sourceDependency);
                }
                else
                {
                    // An exception thrown while building a scheme is caught per scheme in
                    // GetSchemeDependenciesAsync, which logs it and moves on to the next scheme.
                    throw new Exception($"Unsupported step type: \"{step.GetType().Name}\".");
                }
            }

            // Runs after deduplication and drops entries lacking an office or a queue number, for
            // example a place step with no office set.
            res.Dependencies = res.Dependencies.Where(n => n.QueueNumber.IsNotEmpty() && n.PCC.IsNotEmpty()).ToList();

            return res;
        }
    }

    /// <summary>
    /// Linear search over the list built so far; when a signature already exists, the new entry is
    /// discarded and the existing one stays unchanged.
    /// </summary>
    private static void AddDependency(IList<SchemeDependency> dependencies, SchemeDependency dependency)
    {
        string signature = dependency.GetSignature();
        SchemeDependency dep = dependencies.FirstOrDefault(n => n.GetSignature() == signature);

        if (dep != null)
        {
            return;
        }
        
        dependencies.Add(dependency);
    }

    /// <summary>
    /// Label dictionaries live only for this call but are shared by all schemes in it, so an
    /// office's queue listing fetched for one scheme also serves the later ones.
    /// </summary>
    public static async Task<List<SchemeDependencies>> GetSchemeStatisticsAsync(DataContext context, CancellationToken ct)
    {
        List<SchemeDependencies> dependencies = await GetSchemeDependenciesAsync(context, ct).ConfigureAwait(false);
        var schemeQueueUsages = await GetReservationStatisticsAsync(ct).ConfigureAwait(false);
        Dictionary<string, string> queueDict = new Dictionary<string, string>();
        Dictionary<string, string> categoryDict = new Dictionary<string, string>();

        foreach (SchemeDependencies scheme in dependencies)
        {
            // Schemes with an unknown GDS get no labels but still take part in the count matching
            // below.
            if (scheme.Gds != GdsEnum.Unknown)
            {
                foreach (SchemeDependency dependency in scheme.Dependencies)
                {
                    string queueKey = GetQueueKey(scheme.Gds, dependency.PCC, dependency.QueueNumber);
                    // The category key uses the entry's category, which may be "0" when the source
                    // had none.
                    string categoryKey = GetCategoryKey(scheme.Gds, dependency.PCC, dependency.QueueNumber, dependency.Category);

                    if (categoryDict.TryGetValue(categoryKey, out string label))
                    {
                        dependency.CategoryLabel = label;
                    }
                    else
                    {
                        // On a cache miss the whole office listing is fetched and both
                        // dictionaries are filled. If the listing lacks this category, the same
                        // office is fetched again on each later miss.
                        IEnumerable<GdsQueueDto> queueDtos = await GdsService.GetAllQueuesAndCategoriesAsync(scheme.Gds, dependency.PCC, context, ct).ConfigureAwait(false);

                        foreach (GdsQueueDto queue in queueDtos)
                        {
                            // Queues and categories with empty names are not cached, so their
                            // lookups keep missing and leave the label null.
                            if (queue.Name.IsNotEmpty())
                            {
                                queueDict[GetQueueKey(scheme.Gds, dependency.PCC, queue.Number.ToString())] = queue.Name;
                            }

                            foreach (GdsQueueCategoryDto category in queue.Categories)
                            {
                                if (category.Name.IsNotEmpty())
                                {
                                    categoryDict[GetCategoryKey(scheme.Gds, dependency.PCC, queue.Number.ToString(), category.Number.ToString())] = category.Name;
                                }
                            }
                        }
                        
                        if (categoryDict.TryGetValue(categoryKey, out label))
                        {
                            dependency.CategoryLabel = label;
                        }
                    }

                    // The queue label comes from whatever listing of this office has been cached,
                    // whether fetched just now or for an earlier entry.
                    if (queueDict.TryGetValue(queueKey, out string queueLabel))
                    {
                        dependency.QueueLabel = queueLabel;
                    }
                }
            }

            (string SchemeId, string OfficeId, string QueueNumber, string CategoryNumber, long Count)[] schemeQueueUsageItems = schemeQueueUsages
                .Where(n => n.SchemeId == scheme.SchemeId)
                .ToArray();

            foreach ((string SchemeId, string OfficeId, string QueueNumber, string CategoryNumber, long Count) schemeQueueUsage in schemeQueueUsageItems)
            {
                // Usage rows are matched by office (case-insensitively, as in the signature), queue
                // number and category, so the first dependency in list order with that office,
                // queue and category receives the count.
                SchemeDependency usageDependency = scheme.Dependencies.FirstOrDefault(n => string.Equals(n.PCC, schemeQueueUsage.OfficeId, StringComparison.OrdinalIgnoreCase) && n.QueueNumber == schemeQueueUsage.QueueNumber && n.Category == schemeQueueUsage.CategoryNumber);

                // Fallback for a row whose category has no entry: queue 10 with category 5, when
                // only a category "0" entry exists for that office and queue, is counted on the
                // "0" entry. Rows with a null category always end up here, because entries never
                // have a null category.
                if (usageDependency == null)
                {
                    usageDependency = scheme.Dependencies.FirstOrDefault(n => string.Equals(n.PCC, schemeQueueUsage.OfficeId, StringComparison.OrdinalIgnoreCase) && n.QueueNumber == schemeQueueUsage.QueueNumber && n.Category == ZeroCategory);
                }

                if (usageDependency != null)
                {
                    // Added rather than assigned, because several usage rows can land on one
                    // entry, for example two categories that both fall back to "0".
                    usageDependency.ProcessedReservations += schemeQueueUsage.Count;
                }
                else
                {
                    // Unmatched rows are only logged, so their counts are left out of the scheme's
                    // total.
                    ILogger log= Log.ForContext(typeof(SchemeAnalysisService));
                    log.Warning(
                        "Unable to find scheme dependency: schemeId={SchemeId}, office={Office}, queueNumber={QueueNumber}, category={Category}",
                        schemeQueueUsage.SchemeId, schemeQueueUsage.OfficeId, schemeQueueUsage.QueueNumber, schemeQueueUsage.CategoryNumber);
                }
            }
        }
        
        return dependencies;
    }
    
    /// <summary>
    /// The GDS is part of the key, so the same office code under two GDS types does not share
    /// labels; uppercasing ignores case in office codes.
    /// </summary>
    private static string GetQueueKey(GdsEnum gds, string oid, string queueNumber)
    {
        return $"{gds}_{oid}_{queueNumber}".ToUpper();
    }
    
    private static string GetCategoryKey(GdsEnum gds, string oid, string queueNumber, string categoryNumber)
    {
        return $"{gds}_{oid}_{queueNumber}_{categoryNumber}".ToUpper();
    }

    /// <summary>
    /// The order follows the name-sorted scheme search. A scheme whose analysis throws is logged
    /// and skipped without stopping the rest, and schemes left with no entries are omitted.
    /// </summary>
    public static async Task<List<SchemeDependencies>> GetSchemeDependenciesAsync(DataContext context, CancellationToken ct)
    {
        List<Scheme> schemes = await GetAllActivatedSchemesAsync(context, ct).ConfigureAwait(false);
        List<SchemeDependencies> result = new List<SchemeDependencies>();

        foreach (Scheme scheme in schemes)
        {
            try
            {
                SchemeDependencies schemeDependencies = SchemeDependencies.Create(scheme);
                
                if (schemeDependencies.Dependencies.Any())
                {
                    result.Add(schemeDependencies);
                }
            }
            catch (Exception ex)
            {
                ILogger log = Log.ForContext(typeof(SchemeAnalysisService));
                log.Warning(ex, "Unable to analyse scheme \"{SchemeName}\" (id={SchemeId})", scheme.Name, scheme.Id);
            }
        }

        return result;
    }

    public static OfficeDto[] GetOffices(GdsEnum gds, string sortField, bool isDescending, DataContext context)
    {
        var allowedGds = GdsBackendBase.PossibleGdsTypes;

        // Unknown means every allowed GDS; any other GDS outside the allowed set gives an empty
        // array without querying offices.
        if (gds != GdsEnum.Unknown && !allowedGds.Contains(gds))
        {
            return Array.Empty<OfficeDto>();
        }
        
        // Page 1 with a page size of int.MaxValue requests every office in one page; the total
        // count output is discarded.
        IList<Travel.Services.Offices.Data.OfficeListItem> offices = OfficeService.GetList(gds, string.Empty, false, false, sortField, isDescending, 1, int.MaxValue, allowedGds, context, out _);

        OfficeDto[] result = offices
            .Select(n => new OfficeDto(n))
            .ToArray();

        return result;
    }

    public static async Task<OfficeQueueDto[]> GetOfficeQueuesAsync(GdsEnum gds, string officeId, string sortField, bool isDescending, DataContext context, CancellationToken ct)
    {
        // Each queue returned by GdsService becomes one DTO, kept in the order it came back.
        GdsQueueInfo[] queueItems = await GdsService.GetQueuesAsync(gds, officeId, context, ct).ConfigureAwait(false);

        OfficeQueueDto[] queues = queueItems
            .Select(n => new OfficeQueueDto(n))
            .ToArray();

        return queues;
    }

    public static async Task<OfficeQueueCategoryDto[]> GetOfficeQueueCategoriesAsync(GdsEnum gds, string officeId, int queueNumber, string sortField, bool isDescending, DataContext context, CancellationToken ct)
    {
        GdsQueueCategoryInfo[] categoryItems = await GdsService.GetQueueCategoriesAsync(gds, officeId, queueNumber, context, ct).ConfigureAwait(false);

        // Categories without a number are left out of the result.
        OfficeQueueCategoryDto[] categories = categoryItems
            .Where(n => n.Number.HasValue)
            .Select(n => new OfficeQueueCategoryDto(n))
            .ToArray();

        return categories;
    }
    
    /// <summary>
    /// Queue statistics of the last month, counted per scheme, office, queue and category (the
    /// group keys come in that order).
    /// </summary>
    private static async Task<DateGroupedCount[]> GetStatisticsAsync(CancellationToken ct)
    {
        // A usage source for the last month, grouped by scheme, office, queue and category in that
        // order.
        var source = new QueueUsageSource(null);
        var filters = new FilterBase[] { new AccessTimeRelativeFilter(RelativeDateFilterTypeEnum.LastMonth) };
        // The order of these fields matters, because GetReservationStatisticsAsync reads the group
        // keys by position.
        var groupFields = new[] { QueueUsage.GroupFieldsEnum.SchemeId, QueueUsage.GroupFieldsEnum.PCC, QueueUsage.GroupFieldsEnum.Queue, QueueUsage.GroupFieldsEnum.QueueCategory };
        // A null result becomes an empty array, so callers can iterate without a null check.
        return await source.GetGroupedQueuesDataAsync(filters, groupFields, TimeGrainEnum.Month, ct).ConfigureAwait(false) ?? [];
    }

    /// <summary>
    /// Flattens the grouped counts into one tuple per group: scheme id, office, queue, category and
    /// count.
    /// </summary>
    private static async Task<(string SchemeId, string OfficeId, string QueueNumber, string CategoryNumber, long Count)[]> GetReservationStatisticsAsync(CancellationToken ct)
    {
        DateGroupedCount[] resultStatistics = await GetStatisticsAsync(ct).ConfigureAwait(false);

        List<(string SchemeId, string OfficeId, string QueueNumber, string CategoryNumber, long Count)> resVal =
            new List<(string SchemeId, string OfficeId, string QueueNumber, string CategoryNumber, long Count)>();

        for (int i = 0; i < resultStatistics.Length; i++)
        {
            foreach (KeyValuePair<Dictionary<string, string>, long> group in resultStatistics[i].Counts)
            {
                // Keys are read by position, so this depends on the dictionary yielding them in
                // the grouping order; any other order is rejected below.
                var measures = group.Key.ToArray();
                
                // Scheme, office and queue are required in that order. The exception is not caught
                // in GetSchemeStatisticsAsync, so one malformed group fails the whole statistics
                // call.
                if (measures.Length < 3 ||
                    measures[0].Key != QueueUsage.GroupFieldsEnum.SchemeId.ToString() ||
                    measures[1].Key != QueueUsage.GroupFieldsEnum.PCC.ToString() ||
                    measures[2].Key != QueueUsage.GroupFieldsEnum.Queue.ToString()
                   )
                {
                    throw new Exception($"Incorrect queue statistics: {JsonHelper.ObjectToJson(measures)}.");
                }

                if (measures.Length >= 4 && measures[3].Key != QueueUsage.GroupFieldsEnum.QueueCategory.ToString())
                {
                    throw new Exception($"Incorrect queue statistics: {JsonHelper.ObjectToJson(measures)}.");
                }

                // Without a fourth key the category is null, and GetSchemeStatisticsAsync then
                // counts the row against the category "0" entry.
                resVal.Add((measures[0].Value, measures[1].Value, measures[2].Value, measures.Length >= 4? measures[3].Value : null, group.Value));
            }
        }

        return resVal.ToArray();
    }

    public static async Task<List<Scheme>> GetAllActivatedSchemesAsync(DataContext context, CancellationToken ct)
    {
        // Selects schemes that are not deleted, are in the Activated state and are not archived,
        // sorted by name ascending; that order carries through to every result built from it.
        List<BackendParameter> searchParams = new List<BackendParameter>
        {
            new BackendParameter("Deleted", false, BackendParameterCompareEnum.EQ),
            new BackendParameter("State", SchemeStateEnum.Activated, BackendParameterCompareEnum.EQ),
            new BackendParameter("Archived", true, BackendParameterCompareEnum.NEQ),
            new BackendParameter("Name", "ASC", BackendParameterCompareEnum.Sort)
        };

        var schemes = await ObjectFabric.SearchObjectsAsync<Scheme>(searchParams, context, false, ct).ConfigureAwait(false);

        return schemes;
    }

    private static (IEnumerable<CandidateSelector> QueueCandidateSelector, string SourceId) GetQueueSources(Scheme scheme)
    {
        // Only the first start step is used, and a scheme with null steps or no start step
        // contributes no incoming entries.
        StartStep startStep = scheme.Steps?.FirstOrDefault(n => n is StartStep) as StartStep;
        
        if (startStep == null)
        {
            return (Array.Empty<CandidateSelector>(), null);
        }

        // Only the two GDS queue selector kinds are kept, which are the kinds Create knows how to
        // expand.
        List<CandidateSelector> res = startStep.CandidateSelectors
            .Where(candidateSelector => candidateSelector is GdsQueueCandidateSelector || candidateSelector is GdsTelvoniaQueueCandidateSelector)
            .ToList();

        return (res, startStep.Id.ToString());
    }

    private static IEnumerable<Step> GetQueueRelatedSteps(Scheme scheme)
    {
        // Null steps give an empty list, and only the three queue step kinds handled in Create
        // pass the filter.
        return scheme.Steps?
                .Where(n => n is StepGdsPlaceToQueue || n is StepGdsRemoveFromQueue || n is StepGdsMoveFromQueueAction)
                .ToList() 
               ?? new List<Step>();
    }
}
