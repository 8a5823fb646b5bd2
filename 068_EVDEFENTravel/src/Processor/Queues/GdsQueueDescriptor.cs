using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using Serilog;

namespace EVDEFEN.Travel.Processor.Queues;

/// <summary>
/// One GDS queue a scheme works with: the office (PCC), the queue number, the optional category
/// and the optional date range. The queue parameters of steps and sources ("10-12", "1,3") are
/// expanded into these descriptors, and checked against the queues the GDS knows.
/// </summary>
public class GdsQueueDescriptor
{
    public GdsQueueDescriptor(GdsEnum gdsType, string pcc, int queueNumber, int? categoryNumber = null, string dateRange = null)
    {
        GdsType = gdsType;
        PCC = string.IsNullOrWhiteSpace(pcc) ? null : pcc.Trim();
        QueueNumber = queueNumber;
        CategoryNumber = categoryNumber;
        DateRange = string.IsNullOrWhiteSpace(dateRange) ? null : dateRange.Trim();
    }

    public GdsEnum GdsType { get; }

    /// <summary>
    /// The office that owns the queue; null for the session's own office.
    /// </summary>
    public string PCC { get; }

    public int QueueNumber { get; }

    public int? CategoryNumber { get; }

    /// <summary>
    /// The GDS date range of the queue (for example "D1"), or null for the whole queue.
    /// </summary>
    public string DateRange { get; }

    /// <summary>
    /// The queue as the GDS writes it, e.g. "ABC1/12C3 D1".
    /// </summary>
    public override string ToString()
        => (PCC != null ? PCC + "/" : "") + QueueNumber
           + (CategoryNumber != null ? $"C{CategoryNumber}" : "")
           + (DateRange != null ? " " + DateRange : "");

    /// <summary>
    /// Two descriptors name the same queue when GDS, office (ignoring case), queue number,
    /// category and date range are the same.
    /// </summary>
    public static IEqualityComparer<GdsQueueDescriptor> SameQueueComparer { get; } = new SameQueueEqualityComparer();

    private sealed class SameQueueEqualityComparer : IEqualityComparer<GdsQueueDescriptor>
    {
        public bool Equals(GdsQueueDescriptor x, GdsQueueDescriptor y)
        {
            if (ReferenceEquals(x, y)) return true;
            if (x == null || y == null) return false;
            return x.GdsType == y.GdsType
                   && string.Equals(x.PCC, y.PCC, StringComparison.OrdinalIgnoreCase)
                   && x.QueueNumber == y.QueueNumber
                   && x.CategoryNumber == y.CategoryNumber
                   && string.Equals(x.DateRange, y.DateRange, StringComparison.OrdinalIgnoreCase);
        }

        public int GetHashCode(GdsQueueDescriptor obj)
            => HashCode.Combine(obj.GdsType, obj.PCC?.ToUpperInvariant(), obj.QueueNumber, obj.CategoryNumber, obj.DateRange?.ToUpperInvariant());
    }

    /// <summary>
    /// A value holding a variable ("{...}") is known only at run time and is not checked.
    /// </summary>
    private static bool IsVariable(string value) => value != null && value.Contains('{');

    /// <summary>
    /// Expands the queue parameters of a source or step ("10-12", category "1,3", date range) into
    /// every queue they name. Categories and date ranges that hold a variable or are blank give
    /// queues without a category or date range. Null when no queue number could be read.
    /// </summary>
    public static Task<GdsQueueDescriptor[]> GetProcessingQueuesAsync(DataContext context, GdsEnum gds, string pcc,
        string queueNumbers, string categoryId, string dateRange, CancellationToken ct)
    {
        ct.ThrowIfCancellationRequested();
        var queues = RangeNumbers.Parse(queueNumbers, out _, true, true).SelectMany(x => x.Numbers).Distinct().ToArray();
        if (queues.Length == 0) return Task.FromResult<GdsQueueDescriptor[]>(null);

        int?[] categories = [null];
        if (!string.IsNullOrWhiteSpace(categoryId) && !IsVariable(categoryId))
        {
            var parsed = RangeNumbers.Parse(categoryId, out _, true, true).SelectMany(x => x.Numbers).Distinct().Select(x => (int?)x).ToArray();
            if (parsed.Length > 0) categories = parsed;
        }

        string[] dateRanges = [null];
        if (!string.IsNullOrWhiteSpace(dateRange) && !IsVariable(dateRange))
        {
            // Numbers and ranges of numbers ("1-3") are expanded; a GDS date ("D12MAR") is kept as is.
            var parsed = dateRange.Any(char.IsLetter)
                ? []
                : RangeNumbers.Parse(dateRange, out _, true, true).SelectMany(x => x.Numbers).Distinct().Select(x => x.ToString()).ToArray();
            dateRanges = parsed.Length > 0 ? parsed : [dateRange.Trim()];
        }

        var result = (from q in queues
                      from c in categories
                      from d in dateRanges
                      select new GdsQueueDescriptor(gds, pcc, q, c, d)).ToArray();
        return Task.FromResult(result);
    }

    /// <summary>
    /// The queues of GetProcessingQueuesAsync that hold PNRs, by the counts the GDS gives. When the
    /// GDS gives no counts (or cannot be asked), every queue is kept, so none is skipped unread.
    /// </summary>
    public static async Task<GdsQueueDescriptor[]> PrepareNonEmptyQueuesAsync(DataContext context, GdsEnum gds, string pcc,
        string queueNumbers, string categoryId, string dateRange, CancellationToken ct)
    {
        var queues = await GetProcessingQueuesAsync(context, gds, pcc, queueNumbers, categoryId, dateRange, ct).ConfigureAwait(false);
        if (queues == null || queues.Length == 0) return queues;

        GdsQueueInfoCounter[] counts;
        GdsSession session;
        try
        {
            var sessionResult = await GdsSession.GetOrCreateOpenedSessionAsync(context, gds, pcc, ct).ConfigureAwait(false);
            session = sessionResult.Session;
            if (!sessionResult.Ok || session == null) return queues;
            counts = await session.GetAllQueuesCountsAsync(context, pcc, ct).ConfigureAwait(false);
        }
        catch (NotSupportedException)
        {
            return queues;
        }
        catch (Exception e) when (e is not OperationCanceledException)
        {
            Log.ForContext<GdsQueueDescriptor>().Warning(e, "Cannot read the counts of {Gds} queues of {Pcc}", gds, pcc);
            return queues;
        }

        // Counts given only as text have no queue number and cannot be matched.
        var known = counts?.Where(x => x != null && x.QueueCounter == null).ToArray() ?? [];
        if (known.Length == 0) return queues;

        var result = new List<GdsQueueDescriptor>();
        var categoryCounts = new Dictionary<int, GdsQueueCategoryInfoCounter[]>();
        foreach (var queue in queues)
        {
            var count = known.FirstOrDefault(x => x.Number == queue.QueueNumber);
            if (count == null || count.Count <= 0) continue;
            if (queue.CategoryNumber == null)
            {
                result.Add(queue);
                continue;
            }

            if (!categoryCounts.TryGetValue(queue.QueueNumber, out var categories))
            {
                try
                {
                    categories = await session.GetQueueCategoriesCountsAsync(context, pcc, queue.QueueNumber, ct).ConfigureAwait(false);
                }
                catch (NotSupportedException)
                {
                    categories = null;
                }

                categoryCounts[queue.QueueNumber] = categories;
            }

            // Without category counts the queue is kept. A category the GDS does not list, or
            // counts as 0, is empty; an unknown count (-1) keeps it.
            if (categories == null)
            {
                result.Add(queue);
                continue;
            }

            var category = categories.FirstOrDefault(x => x.Number == queue.CategoryNumber);
            if (category != null && category.Count != 0)
                result.Add(queue);
        }

        return result.ToArray();
    }

    /// <summary>
    /// Checks the queue parameters of a step or source that reads queues: lists and ranges of
    /// queue numbers and categories, and that the queues exist in the office.
    /// </summary>
    public static Task<CheckError> CheckReadQueueParametersAsync(DataContext context, GdsEnum gds, string pcc,
        string queueNumbers, string categoryId, string dateRange, CancellationToken ct)
        => CheckQueueParametersAsync(context, gds, pcc, queueNumbers, categoryId, dateRange, false, ct);

    /// <summary>
    /// Checks the queue parameters of a step that places a PNR on a queue: one queue number, at
    /// most one category, and that the queue exists in the office.
    /// </summary>
    public static Task<CheckError> CheckPlaceQueueParametersAsync(DataContext context, GdsEnum gds, string pcc,
        string queueNumber, string categoryId, string dateRange, CancellationToken ct)
        => CheckQueueParametersAsync(context, gds, pcc, queueNumber, categoryId, dateRange, true, ct);

    private static async Task<CheckError> CheckQueueParametersAsync(DataContext context, GdsEnum gds, string pcc,
        string queueNumbers, string categoryId, string dateRange, bool single, CancellationToken ct)
    {
        var error = new CheckError("GdsQueueParameters", $"Queue {queueNumbers}" + (string.IsNullOrWhiteSpace(pcc) ? "" : $" of {GdsSession.PccName(gds)} {pcc}"));

        if (string.IsNullOrWhiteSpace(queueNumbers))
        {
            error.AddError("The queue number is not specified.");
            return error;
        }

        RangeNumbers[] queues = [];
        if (!IsVariable(queueNumbers))
        {
            queues = RangeNumbers.Parse(queueNumbers, out var queueErrors);
            foreach (var e in queueErrors) error.AddError($"Queue number: {e}.");
            if (single && (queues.Length > 1 || queues.Any(x => x.IsRange)))
                error.AddError($"Only one queue number is allowed, not \"{queueNumbers}\".");
            if (queues.Any(x => x.From < 0))
                error.AddError($"Queue number \"{queueNumbers}\" is negative.");
        }

        RangeNumbers[] categories = [];
        if (!string.IsNullOrWhiteSpace(categoryId) && !IsVariable(categoryId))
        {
            categories = RangeNumbers.Parse(categoryId, out var categoryErrors);
            foreach (var e in categoryErrors) error.AddError($"Category: {e}.");
            if (single && (categories.Length > 1 || categories.Any(x => x.IsRange)))
                error.AddError($"Only one category is allowed, not \"{categoryId}\".");
        }

        if (error.HasErrors || queues.Length == 0 || string.IsNullOrWhiteSpace(pcc) || IsVariable(pcc))
            return error;

        // The queues the office has in the GDS; unknown ones are warned about, as the list may be
        // incomplete (predefined queues when no session could be opened).
        GdsQueueInfo[] known;
        var originalCacheUse = context.CacheUse;
        try
        {
            context.CacheUse = CacheUseHint.UseAnyway;
            known = await GdsSession.GetAllQueuesAndCategoriesAsync(context, gds, pcc, ct).ConfigureAwait(false);
        }
        catch (NotSupportedException)
        {
            return error;
        }
        catch (Exception e) when (e is not OperationCanceledException)
        {
            error.AddWarning($"Cannot read the queues of {GdsSession.PccName(gds)} {pcc}: {e.Message}");
            return error;
        }
        finally
        {
            context.CacheUse = originalCacheUse;
        }

        if (known == null || known.Length == 0) return error;

        foreach (var number in queues.SelectMany(x => x.Numbers).Distinct())
        {
            var queue = known.FirstOrDefault(x => x.Number == number);
            if (queue == null)
            {
                error.AddWarning($"Queue {number} does not exist in {GdsSession.PccName(gds)} {pcc}.");
                continue;
            }

            var knownCategories = queue.Categories?.Where(x => x.Number.HasValue).Select(x => x.Number.Value).ToArray();
            if (knownCategories == null || knownCategories.Length == 0) continue;
            foreach (var category in categories.SelectMany(x => x.Numbers).Distinct().Where(x => !knownCategories.Contains(x)))
                error.AddWarning($"Category {category} does not exist in queue {number} of {GdsSession.PccName(gds)} {pcc}.");
        }

        return error;
    }
}
