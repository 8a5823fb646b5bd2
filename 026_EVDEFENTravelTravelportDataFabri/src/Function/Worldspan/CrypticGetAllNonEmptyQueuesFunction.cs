/*
 * Reads every Worldspan queue that has items for one pcc with a single QCT*ALL terminal command,
 * and keeps the parsed result in a process-wide memory cache for two minutes. The sync and async
 * collectors send the command and let CrypticMdFunction load the full answer. They then pass the
 * lines to ProcessLines, which builds queue counters with their categories and date ranges and
 * stores them. The public getters read the cache first, run a collection only on a miss, and then
 * read the cache again, so every value they return comes from what ProcessLines stored.
 * Whole-queue arrays and per-queue category arrays live under separate keys derived from the pcc.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Microsoft.Extensions.Caching.Memory;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan;

public class CrypticGetAllNonEmptyQueuesFunction : CrypticFunctionBase
{
    /// <summary>
    /// Created once on first use through QRegex and shared by all instances; volatile, so a thread
    /// that sees it non-null also sees the finished Regex.
    /// </summary>
    private static volatile Regex? _qRegex;

    public CrypticGetAllNonEmptyQueuesFunction(UapiSessionBase session)
        : base("QCT*ALL", GdsFunctionTypeEnum.GdsSell, session, true)
    {
    }

    /// <summary>
    /// Returns null for every response, so this function derives no error text from the terminal
    /// reply.
    /// </summary>
    protected override string? OnGetErrorText(TerminalRsp response)
    {
        return null;
    }

    /// <summary>
    /// Double-checked lazy creation: the unlocked read serves the common case, and the second check
    /// inside RegexLock stops two threads from each building the compiled pattern.
    /// </summary>
    private static Regex QRegex
    {
        get
        {
            if (_qRegex != null)
            {
                return _qRegex;
            }

            lock (RegexLock)
            {
                if (_qRegex != null)
                {
                    return _qRegex;
                }

                // Fixed-width row: a 3-character queue number that is blank on continuation rows,
                // and a 10-character queue name. Then C plus a 3-character category number, or
                // four blanks. Then a 17-character category name, D plus a digit or two blanks,
                // and a 9-character count. Each separator is a single space, so a row whose
                // columns are shifted by one character does not match and is skipped.
                _qRegex = new Regex(@"(?<qnum>([ \d]{3}|   )) (?<qname>.{10})(?:C(?<cnum>[ \d]{3})|    ) (?<cname>.{17})(?<drange>(D\d|  )) (?<count>[ \d]{9})", RegexOptions.Compiled);
                return _qRegex;
            }
        }
    }


    /// <summary>
    /// An empty or null response returns before anything is cached, so the getters that called this
    /// then report null.
    /// </summary>
    private void CollectQueuesAndCategories(DataContext context, string sessionToken, string pcc)
    {
        var command = "QCT*ALL";
        var resp = CallTerminalCommand(context, sessionToken, command);

        if (resp is not { Length: > 0 }) return;

        var mdFunc = new CrypticMdFunction(_session as TravelportSession);
        resp = mdFunc.LoadFullAnswer(resp, context, sessionToken);

        // Process all the lines of the prompt response
        // Due to multiline responses, the QRegex pattern match and the setters are spead out across the lines
        ProcessLines(pcc, resp);
    }

    /// <summary>
    /// Async twin of CollectQueuesAndCategories with the same steps and the same early exit on an
    /// empty response; ct is passed to both host calls.
    /// </summary>
    private async Task CollectQueuesAndCategoriesAsync(DataContext context, string sessionToken, string pcc, CancellationToken ct)
    {
        var command = "QCT*ALL";
        var resp = await CallTerminalCommandAsync(context, sessionToken, command, ct).ConfigureAwait(false);

        if (resp is not { Length: > 0 }) return;
        
        var mdFunc = new CrypticMdFunction(_session as TravelportSession);
        resp = await mdFunc.LoadFullAnswerAsync(resp, context, sessionToken, ct).ConfigureAwait(false);

        // Process all the lines of the prompt response
        // Due to multiline responses, the QRegex pattern match and the setters are spead out across the lines
        ProcessLines(pcc, resp);
    }

    /// <summary>
    /// Walks the rows as a state machine. A row with a queue number closes the previous queue and
    /// opens a new one. A row with a category number closes the previous category's date ranges and
    /// opens a new category. A row with a date range adds to the open lists. Rows attach to
    /// whatever queue and category are open, so row order matters. Results reach callers only
    /// through the cache.
    /// </summary>
    public static void ProcessLines(string pcc, string[] lines)
    {
        //Q 138/0 C54   
        List<GdsQueueInfoCounter> queues = new List<GdsQueueInfoCounter>();
        GdsQueueInfoCounter? currentQueue = null;
        GdsQueueCategoryInfoCounter? currentCategory = null;
        List<GdsQueueCategoryInfoCounter>? currentCategories = null;
        List<GdsQueueDateRangeInfoCounter>? currentDateRanges = null;
        int currentRangeTotal = 0;
        string cacheKey = null;

        foreach (var line in lines)
        {
            // Pattern match for the queues
            var match = QRegex.Match(line);
            if (!match.Success) continue;

            string? qNumText = match.Groups["qnum"].Value;
            // A blank number column skips the parse and leaves qNum at -1, which marks a
            // continuation row that opens no queue; TryParse accepts the padding, so " 12" gives
            // 12.
            int qNum = -1;
            if (!string.IsNullOrWhiteSpace(qNumText)) int.TryParse(qNumText, out qNum);

            string? qName = match.Groups["qname"].Value;

            int? cNum = match.Groups["cnum"].Success ? int.Parse(match.Groups["cnum"].Value) : null;
            string? cName = match.Groups["cname"].Value;

            // TryParse accepts the padding blanks, so "      948" gives 948; an all-blank column
            // leaves count at 0.
            int.TryParse(match.Groups["count"].Value, out int count);
            var dateRange = match.Groups["drange"].Value;

            //Q | 138 0| CCT TICKETS         C | 54   | D5  948
            
            if (qNum >= 0)
            {
                if (currentQueue != null)
                {
                    if (currentCategories != null)
                    {
                        // Date-range counts come on top of category counts. Take a C1 row of 7, a
                        // C2 row with D1 and 3, then a continuation D2 row of 4. That gives
                        // categories of 7 and 0 with a range total of 7, so the queue count is 14.
                        currentQueue.Categories = currentCategories.ToArray();
                        // Queue total is the sum of its categories and their date ranges, e.g. categories of 54 and 10
                        // give 64; a queue with no category rows keeps the 0 it was created with.
                        currentQueue.Count = currentCategories.Select(x => x.Count).Sum() + currentRangeTotal;

                        // Add the categories to the cache
                        cacheKey = GdsQueueCategoryInfoCacheKey(pcc, currentQueue.Number);
                        // Each queue's categories are cached under their own key; pcc ABC and
                        // queue 12 give Worldspan_CollectQueuesAndCategories_ABC:12.
                        _cache.Set(cacheKey, currentCategories.ToArray(), DateTimeOffset.Now.AddMinutes(2));
                    }
                    // Reset so that categories of the closed queue never carry into the next
                    // queue.
                    currentCategories = null;
                }
                // Starts at 0; the real count is written only when this queue is closed by the
                // next queue row or by the final step after the loop.
                currentQueue = new GdsQueueInfoCounter(GdsEnum.Worldspan, pcc, qNum, qName, 0);
                currentRangeTotal = 0;
                queues.Add(currentQueue);
            }

            if (cNum != null)
            {
                // Ranges gathered since the last category row belong to that category. The
                // category object already sits in its queue's array, so attaching them now still
                // shows there.
                if (currentCategory != null)
                {
                    if (currentDateRanges != null) currentCategory.DateRanges = currentDateRanges.ToArray();
                    currentDateRanges = null;
                }
                // When the category row also carries a date range, its count belongs to that range
                // and reaches the queue through currentRangeTotal below. The category therefore
                // starts at 0, which keeps the count from being added twice.
                if (string.IsNullOrWhiteSpace(dateRange)) currentCategory = new GdsQueueCategoryInfoCounter(cNum, cName, count);
                else currentCategory = new GdsQueueCategoryInfoCounter(cNum, cName, 0);
                currentCategories ??= new List<GdsQueueCategoryInfoCounter>();
                currentCategories.Add(currentCategory);
            }

            // Runs for category rows and continuation rows alike; the count goes both into the
            // date range and into the open queue's range total.
            if (!string.IsNullOrWhiteSpace(dateRange))
            {
                GdsQueueDateRangeInfoCounter d = new GdsQueueDateRangeInfoCounter(dateRange, count);
                currentDateRanges ??= new List<GdsQueueDateRangeInfoCounter>();
                currentDateRanges.Add(d);
                currentRangeTotal += count;
            }
        }

        // Finish up the dats ranges for the current categores
        if (currentCategory != null)
        {
            if (currentDateRanges != null) currentCategory.DateRanges = currentDateRanges.ToArray();
        }
        // Finish up the categories for the current queue
        if (currentQueue != null)
        {
            if (currentCategories != null)
            {
                currentQueue.Categories = currentCategories.ToArray();
                currentQueue.Count = currentCategories.Select(x => x.Count).Sum() + currentRangeTotal;

                // Add the categories to the cache
                cacheKey = GdsQueueCategoryInfoCacheKey(pcc, currentQueue.Number);
                _cache.Set(cacheKey, currentCategories.ToArray(), DateTimeOffset.Now.AddMinutes(2));
            }
        }

        // Add the queues to the cache
        cacheKey = GdsQueueInfoCacheKey(pcc);
        // Cached even when no row matched, so a reply without queue rows yields an empty result
        // instead of null.
        _cache.Set(cacheKey, queues.ToArray(), DateTimeOffset.Now.AddMinutes(2));
    }

    /// <summary>
    /// Static, so every instance and both the sync and async paths share one cache; entries are set
    /// to expire after two minutes.
    /// </summary>
    private static readonly MemoryCache _cache = new(new MemoryCacheOptions
    {
        ExpirationScanFrequency = TimeSpan.FromMinutes(2)
    });

    /// <summary>
    /// Guards only the one-time creation of QRegex.
    /// </summary>
    private static readonly object RegexLock = new ();

    /// <summary>
    /// Returns a new list copied from the cached array, whose counter objects stay shared with the
    /// cache; null when the command gave no response.
    /// </summary>
    public List<GdsQueueInfoCounter> GetAllQueues(DataContext context
                                                , string sessionToken
                                                , string pcc)
    {
        var cacheKey = GdsQueueInfoCacheKey(pcc);
        if (_cache.TryGetValue(cacheKey, out GdsQueueInfoCounter[]? cacheResult)) return cacheResult.ToList();
        
        CollectQueuesAndCategories(context, sessionToken, pcc);

        if (_cache.TryGetValue(cacheKey, out cacheResult)) return cacheResult.ToList();
        
        return null;
    }

    private static string GdsQueueInfoCacheKey(string pcc)
    {
        return $"Worldspan_CollectQueuesAndCategories_{pcc}";
    }

    private static string GdsQueueCategoryInfoCacheKey(string pcc, int queueNum)
    {
        return $"{GdsQueueInfoCacheKey(pcc)}:{queueNum}";
    }

    [Obsolete("Synchronous method will be removed")]
    public GdsQueueCategoryInfoCounter[] GetQueueCategories(
        DataContext context,
        string sessionToken,
        string pcc,
        int queueNumber)
    {
        // A queue with no category rows never gets an entry under this key, so asking for such a
        // queue re-runs QCT*ALL on each call and returns null.
        var cacheKey = GdsQueueCategoryInfoCacheKey(pcc, queueNumber);
        if (_cache.TryGetValue(cacheKey, out GdsQueueCategoryInfoCounter[]? cacheResult)) return cacheResult;

        CollectQueuesAndCategories(context, sessionToken, pcc);

        if (_cache.TryGetValue(cacheKey, out cacheResult)) return cacheResult;

        return null;
    }

    /// <summary>
    /// Never calls the host: returns a copy of the cached array, or null on a miss.
    /// </summary>
    public static GdsQueueInfoCounter[]? GetQueuesFromCache(string pcc)
    {
        var cacheKey = GdsQueueInfoCacheKey(pcc);
        return _cache.TryGetValue(cacheKey, out GdsQueueInfoCounter[]? cacheResult) ? cacheResult.ToArray() : null;
    }

    /// <summary>
    /// Reads the per-queue key that ProcessLines writes; a miss gives null without any host call.
    /// </summary>
    public static GdsQueueCategoryInfoCounter[]? GetCategoriesFromCache(string pcc, int queueNumber)
    {
        var cacheKey = GdsQueueCategoryInfoCacheKey(pcc, queueNumber);
        return _cache.TryGetValue(cacheKey, out GdsQueueCategoryInfoCounter[]? cacheResult) ? cacheResult.ToArray() : null;
    }

    /// <summary>
    /// Unlike GetAllQueues, this returns the array copy from GetQueuesFromCache instead of a list;
    /// null when the collection cached nothing.
    /// </summary>
    public async Task<GdsQueueInfoCounter[]> GetAllQueuesAsync(
        DataContext context,
        string sessionToken, 
        string pcc,
        CancellationToken ct)
    {
        var info = GetQueuesFromCache(pcc);
        if (info != null) return info;

        await CollectQueuesAndCategoriesAsync(context, sessionToken, pcc, ct).ConfigureAwait(false);

        return GetQueuesFromCache(pcc);
    }

    /// <summary>
    /// Follows the same miss rules as GetQueueCategories, including null for a queue that has no
    /// category rows.
    /// </summary>
    public async Task<GdsQueueCategoryInfoCounter[]> GetQueueCategoriesAsync(
        DataContext context,
        string sessionToken,
        string pcc,
        int queueNumber,
        CancellationToken ct)
    {
        var info = GetCategoriesFromCache(pcc, queueNumber);
        if (info != null) return info;

        await CollectQueuesAndCategoriesAsync(context, sessionToken, pcc, ct).ConfigureAwait(false);

        return GetCategoriesFromCache(pcc, queueNumber);
    }
}
