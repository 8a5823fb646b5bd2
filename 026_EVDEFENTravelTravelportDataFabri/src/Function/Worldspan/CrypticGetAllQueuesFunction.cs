/*
 * Lists the Worldspan queues for one pcc and expands each into its nickname, categories and date
 * ranges. It uses one QCT command, plus one QC/number*ALL-A command per queue. CollectQueues turns
 * the QCT reply into bare queue entries, and ExpandQueueInfo fills each entry in place. The public
 * getters then store the finished array in this class's own static memory cache for two or five
 * minutes. Categories are not cached on their own; GetCategoriesFromCache looks them up inside the
 * cached queue array.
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

public class CrypticGetAllQueuesFunction : CrypticFunctionBase
{
    /// <summary>
    /// The three patterns are created lazily by their properties and shared by all instances;
    /// volatile, so a non-null read sees a finished Regex.
    /// </summary>
    private static volatile Regex? _qRegex;
    private static volatile Regex? _qInfoRegex;
    private static volatile Regex? _qNameRegex;

    public CrypticGetAllQueuesFunction(UapiSessionBase session)
        : base("QCT", GdsFunctionTypeEnum.GdsSell, session, true)
    {
    }

    /// <summary>
    /// Returns null for every response, so no error text is derived from the terminal reply here.
    /// </summary>
    protected override string? OnGetErrorText(TerminalRsp response)
    {
        return null;
    }

    /// <summary>
    /// Double-checked lazy creation; the second check inside RegexLock stops two threads from each
    /// compiling the pattern.
    /// </summary>
    private static Regex QueuesRegex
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

                // Matches a space, a queue number, a count and a code of digits or asterisks.
                // Matches returns every hit, so " 12  5 3 40  2 1" yields queues 12 and 40 from
                // one row.
                _qRegex = new Regex(@"( (?<queue>\d+) +(?<count>\d+) +[\d\*]+)", RegexOptions.Compiled);
                return _qRegex;
            }
        }
    }

    private static Regex QueueInfoRegex
    {
        get
        {
            if (_qInfoRegex != null)
            {
                return _qInfoRegex;
            }

            lock (RegexLock)
            {
                if (_qInfoRegex != null)
                {
                    return _qInfoRegex;
                }

                // Category row: a name of word characters and spaces, C with optional spaces and
                // the number, an optional D plus a digit, then a count. "TICKETS C 54 D5 948"
                // gives catName TICKETS, catNo 54 and dateRange D5.
                _qInfoRegex = new Regex(@"(?<catName>[\w ]+) +C *(?<catNo>\d+) +(?<dateRange>D\d)? *(?<count>\d+)", RegexOptions.Compiled);
                return _qInfoRegex;
            }
        }
    }

    private static Regex QueueNameRegex
    {
        get
        {
            if (_qNameRegex != null)
            {
                return _qNameRegex;
            }

            lock (RegexLock)
            {
                if (_qNameRegex != null)
                {
                    return _qNameRegex;
                }

                // Queue title: Q, spaces, the number, then the name. It is applied only to text
                // before the pcc, so "Q 138 CCT TICKETS" gives the name CCT TICKETS once trimmed.
                _qNameRegex = new Regex(@"Q +(?<number>\d+) *(?<name>[ \w]+)", RegexOptions.Compiled);
                return _qNameRegex;
            }
        }
    }

    /// <summary>
    /// Returns null when QCT gives no response; otherwise it returns the queues found in the full
    /// answer, which may be none. FunctionName is overwritten with each command sent, so it names
    /// the latest one.
    /// </summary>
    private GdsQueueInfo[]? CollectQueues(DataContext context, string sessionToken, string pcc)
    {
        var command = "QCT";
        FunctionName = command;
        var resp    = CallTerminalCommand(context, sessionToken, command);

        if (resp is not { Length: > 0 }) return null;

        var mdFunc = new CrypticMdFunction(_session as TravelportSession);
        resp = mdFunc.LoadFullAnswer(resp, context, sessionToken);

        // Process all the lines of the prompt response
        return ProcessQueueLines(pcc, resp);
    }

    /// <summary>
    /// Fills queueInfo in place; on an empty response queueInfo is left unchanged.
    /// </summary>
    private void ExpandQueueInfo(DataContext context, string sessionToken, GdsQueueInfo queueInfo, string pcc)
    {
        // Queue 138 gives QC/138*ALL-A.
        var command = $"QC/{queueInfo.Number}*ALL-A";
        FunctionName = command;
        var resp    = CallTerminalCommand(context, sessionToken, command);

        if (resp is not { Length: > 0 }) return;

        var mdFunc = new CrypticMdFunction(_session as TravelportSession);
        resp = mdFunc.LoadFullAnswer(resp, context, sessionToken);

        // Process all the lines of the prompt response
        ProcessQueueInfoLines(pcc, queueInfo, resp);
    }

    /// <summary>
    /// Async twin of CollectQueues with the same null return on an empty response.
    /// </summary>
    private async Task<GdsQueueInfo[]?> CollectQueuesAsync(DataContext context, string sessionToken, string pcc, CancellationToken ct)
    {
        var command = "QCT";
        FunctionName = command;
        var resp    = await CallTerminalCommandAsync(context, sessionToken, command, ct).ConfigureAwait(false);

        if (resp is not { Length: > 0 }) return null;

        var mdFunc = new CrypticMdFunction(_session as TravelportSession);
        resp = await mdFunc.LoadFullAnswerAsync(resp, context, sessionToken, ct).ConfigureAwait(false);

        // Process all the lines of the prompt response
        return ProcessQueueLines(pcc, resp);
    }

    /// <summary>
    /// Async twin of ExpandQueueInfo; it too changes queueInfo in place.
    /// </summary>
    private async Task ExpandQueueInfoAsync(DataContext context, string sessionToken, GdsQueueInfo queueInfo, string pcc, CancellationToken ct)
    {
        var command = $"QC/{queueInfo.Number}*ALL-A";
        FunctionName = command;
        var resp    = await CallTerminalCommandAsync(context, sessionToken, command, ct).ConfigureAwait(false);

        if (resp is not { Length: > 0 }) return;

        var mdFunc = new CrypticMdFunction(_session as TravelportSession);
        resp = await mdFunc.LoadFullAnswerAsync(resp, context, sessionToken, ct).ConfigureAwait(false);

        // Process all the lines of the prompt response
        ProcessQueueInfoLines(pcc, queueInfo, resp);
    }

    /// <summary>
    /// Each regex hit yields one entry with an empty nickname, which ExpandQueueInfo fills in
    /// later.
    /// </summary>
    public static GdsQueueInfo[] ProcessQueueLines(string pcc, string[] lines)
    {
        List<GdsQueueInfo> queues = new List<GdsQueueInfo>();

        foreach (var line in lines)
        {
            MatchCollection matches = QueuesRegex.Matches(line);

            for (int i = 0; i < matches.Count; i++)
            {
                Match match = matches[i];

                if (!match.Success) continue;

                string? queueNumberText = match.Groups["queue"].Value;
                int queueNumber = -1;
                if (!string.IsNullOrWhiteSpace(queueNumberText)) int.TryParse(queueNumberText, out queueNumber);

                if (queueNumber < 0) continue;
                queues.Add(new GdsQueueInfo(GdsEnum.Worldspan, pcc, queueNumber, ""));
            }
        }

        return queues.ToArray();
    }

    /// <summary>
    /// Handles two kinds of rows. A title row holding the pcc sets the nickname; any other row
    /// matching QueueInfoRegex adds a category or a date range. Categories are merged by number, so
    /// rows for C 54 with D1 and then D2 give one category with two date ranges. The result
    /// replaces queueInfo.Categories, even when it is empty.
    /// </summary>
    private void ProcessQueueInfoLines(string pcc, GdsQueueInfo queueInfo, string[] lines)
    {
        List<GdsQueueCategoryInfo> categories = new List<GdsQueueCategoryInfo>();

        foreach (var line in lines)
        {
            // The index must be above 0, so a row starting with the pcc is never read as a title.
            // The text is cut before the pcc so the name stops there. A row whose prefix fails the
            // name pattern falls through to category parsing.
            int pccNdx = line.IndexOf(" " + pcc + " ", StringComparison.Ordinal);

            if (pccNdx > 0)
            {
                Match? match0 = QueueNameRegex.Match(line.Substring(0, pccNdx));
                if (match0.Success)
                {
                    queueInfo.Nickname = match0.Groups["name"].Value.Trim();
                    continue;
                }
            }

            // Pattern match for the prompt line
            System.Text.RegularExpressions.Match? match = QueueInfoRegex.Match(line);
            if (!match.Success) continue;

            // Collect the data from this line of the prompt response
            var catName = match.Groups["catName"].Value;
            var catNo = int.Parse(match.Groups["catNo"].Value.Trim());
            int count = -1;
            if (int.TryParse(match.Groups["count"].Value, out int temp)) count = temp;

            // Linear search by number keeps one category per number; a repeat row only contributes
            // its date range.
            GdsQueueCategoryInfo? queueCategory = categories.FirstOrDefault(x => x.Number == catNo);
            if (queueCategory == null)
            {
                if (match.Groups["dateRange"].Success) 
                {
                    queueCategory = new GdsQueueCategoryInfo(catNo, catName);
                    queueCategory.DateRanges = [new GdsQueueDateRangeInfo(match.Groups["dateRange"].Value)];
                    categories.Add(queueCategory);
                } else categories.Add(new GdsQueueCategoryInfo(catNo, catName));
            }
            else
            {
                if (match.Groups["dateRange"].Success) 
                {
                    // Appends by building a new array, so date ranges keep the order of their
                    // rows.
                    queueCategory.DateRanges = queueCategory.DateRanges.Concat(new[] { new GdsQueueDateRangeInfo(match.Groups["dateRange"].Value) }).ToArray();
                }
            }
        }

        queueInfo.Categories = categories.ToArray();
    }

    /// <summary>
    /// Cache-first. On a miss it sends QCT, then one command per queue in turn, and caches the
    /// expanded array for five minutes. A null result is stored as well, but GetQueuesFromCache
    /// reads it back as null, so the next call asks the host again. The array returned here is the
    /// same one stored in the cache, while later hits return copies.
    /// </summary>
    public GdsQueueInfo[]? GetAllQueues(
        DataContext context,
        string sessionToken,
        string pcc)
    {
        var info = GetQueuesFromCache(pcc);
        if (info != null) return info;

        var queues = CollectQueues(context, sessionToken, pcc);

        if (queues is { Length: > 0 })
        {
            // Expand each queue to get its categories
            foreach (var queue in queues)
            {
                ExpandQueueInfo(context, sessionToken, queue, pcc);
            }
        }

        var cacheKey = GdsQueueInfoCacheKey(pcc);
        _cache.Set(cacheKey, queues, DateTimeOffset.Now.AddMinutes(5));

        return queues;
    }

    /// <summary>
    /// The text is the same as the key in CrypticGetAllNonEmptyQueuesFunction, but each class has
    /// its own static cache, so the entries never meet.
    /// </summary>
    private static string GdsQueueInfoCacheKey(string pcc)
    {
        return $"Worldspan_CollectQueuesAndCategories_{pcc}";
    }

    [Obsolete("Synchronous method will be removed")]
    public GdsQueueCategoryInfo[]? GetQueueCategories(
        DataContext context,
        string sessionToken,
        string pcc,
        int queueNumber)
    {
        // On a miss this rebuilds and caches every queue for the pcc, not only queueNumber, and
        // then answers from that array. It returns null if the queue is not listed or its
        // categories were never filled.
        var info = GetCategoriesFromCache(pcc, queueNumber);
        if (info != null) return info;

        var queues = CollectQueues(context, sessionToken, pcc);

        if (queues is { Length: > 0 })
        {
            // Expand each queue to get its categories
            foreach (var queue in queues)
            {
                ExpandQueueInfo(context, sessionToken, queue, pcc);
            }
        }

        var cacheKey = GdsQueueInfoCacheKey(pcc);
        _cache.Set(cacheKey, queues, DateTimeOffset.Now.AddMinutes(5));

        return GetCategoriesFromCache(pcc, queueNumber);
    }

    /// <summary>
    /// Returns a copy of the cached array holding the same GdsQueueInfo objects as the cache.
    /// </summary>
    public static GdsQueueInfo[]? GetQueuesFromCache(string pcc)
    {
        var cacheKey = GdsQueueInfoCacheKey(pcc);
        return _cache.TryGetValue(cacheKey, out GdsQueueInfo[]? cacheResult) ? cacheResult?.ToArray() : null;
    }

    /// <summary>
    /// Finds the queue by number in the cached array and copies its categories; a missing array,
    /// queue or category list gives null.
    /// </summary>
    public static GdsQueueCategoryInfo[]? GetCategoriesFromCache(string pcc, int queueNumber)
    {
        GdsQueueInfo[]? queues = GetQueuesFromCache(pcc);
        return queues?.FirstOrDefault(x => x.Number == queueNumber)?.Categories?.ToArray();
    }

    /// <summary>
    /// Same steps as GetAllQueues, awaiting each expansion in turn, but the expanded array is
    /// cached for two minutes.
    /// </summary>
    public async Task<GdsQueueInfo[]?> GetAllQueuesAsync(
        DataContext context,
        string sessionToken, 
        string pcc,
        CancellationToken ct)
    {
        var cachedQueues = GetQueuesFromCache(pcc);
        if (cachedQueues != null) return cachedQueues;

        var queues = await CollectQueuesAsync(context, sessionToken, pcc, ct).ConfigureAwait(false);

        if (queues is { Length: > 0 })
        {
            // Expand each queue to get its categories
            foreach (var queue in queues)
            {
                await ExpandQueueInfoAsync(context, sessionToken, queue, pcc, ct).ConfigureAwait(false);
            }
        }

        var cacheKey = GdsQueueInfoCacheKey(pcc);
        _cache.Set(cacheKey, queues, DateTimeOffset.Now.AddMinutes(2));

        return queues;
    }

    /// <summary>
    /// Same steps as GetQueueCategories, awaiting each expansion in turn; the array is cached for
    /// five minutes.
    /// </summary>
    public async Task<GdsQueueCategoryInfo[]?> GetQueueCategoriesAsync(
        DataContext context,
        string sessionToken,
        string pcc,
        int queueNumber,
        CancellationToken ct)
    {
        GdsQueueCategoryInfo[]? categories = GetCategoriesFromCache(pcc, queueNumber);
        if (categories != null) return categories;

        var queues = await CollectQueuesAsync(context, sessionToken, pcc, ct).ConfigureAwait(false);

        if (queues is { Length: > 0 })
        {
            // Expand each queue to get its categories
            foreach (var queue in queues)
            {
                await ExpandQueueInfoAsync(context, sessionToken, queue, pcc, ct).ConfigureAwait(false);
            }
        }

        var cacheKey = GdsQueueInfoCacheKey(pcc);
        _cache.Set(cacheKey, queues, DateTimeOffset.Now.AddMinutes(5));

        return GetCategoriesFromCache(pcc, queueNumber);
    }

    /// <summary>
    /// Static and private to this class, so all its instances share it.
    /// </summary>
    private static readonly MemoryCache _cache = new(new MemoryCacheOptions
    {
        ExpirationScanFrequency = TimeSpan.FromMinutes(2)
    });

    /// <summary>
    /// One lock serves the creation of all three patterns.
    /// </summary>
    private static readonly object RegexLock = new ();
}
