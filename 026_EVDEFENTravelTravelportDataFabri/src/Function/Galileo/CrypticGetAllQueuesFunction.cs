/*
 * Reads Galileo queue information through cryptic terminal commands and parses the fixed-width
 * screen text with regular expressions. The queue list (QDQT) and each queue's category list
 * (QDQT/n) are read page by page. A Process* helper returns true when a page ends with the
 * QDQT*PD; prompt, and its Read* caller then sends QDQT*PD and parses the next page into the same
 * list. The queue list and category results are kept for two minutes in one static MemoryCache,
 * keyed by PCC, or by PCC and queue. Count reads (QCTA/QCT and QCT/ALL) are not cached and first
 * pull the full answer through CrypticMrFunction.LoadFullAnswerAsync. Every read overwrites
 * FunctionName, which is the command sent and also the name given to BreakProcessingException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Options;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric.Gds;

// ReSharper disable once CheckNamespace
namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo;

public class CrypticGetAllQueuesFunction : CrypticFunctionBase
{
    /// <summary>
    /// Static, so every instance and session shares it; keys carry the PCC so offices stay apart.
    /// Each Set uses an absolute two-minute expiry, and expired entries are purged on scans at most
    /// every two minutes.
    /// </summary>
    private static readonly MemoryCache _cache =
        new(new MemoryCacheOptions { ExpirationScanFrequency = TimeSpan.FromMinutes(2) });

    /// <summary>
    /// Built-in queue titles with no PCC attached; numbers 5, 6 and 13 are absent from the table.
    /// </summary>
    public static readonly GdsQueueInfo[] GalileoSystemQueues =
    [
        new(GdsEnum.Galileo,null, 0, "URGENT"),
        new(GdsEnum.Galileo,null, 1, "GENERAL"),
        new(GdsEnum.Galileo,null, 2, "SEATING REPLIES"),
        new(GdsEnum.Galileo,null, 3, "SYNCHRONISATION ADVICE"),
        new(GdsEnum.Galileo,null, 4, "PAST DATE QUICK™"),
        new(GdsEnum.Galileo,null, 7, "RQR FOLLOWUP (BF’s with PN status after 48 hrs)"),
        new(GdsEnum.Galileo,null, 8, "TOD FOLLOWUP (not yet in use)"),
        new(GdsEnum.Galileo,null, 9, "TICKET REVIEW TAW (BFs with TAW)"),
        new(GdsEnum.Galileo,null, 10, "TICKET REVIEW TAU (BFs with TAU)"),
        new(GdsEnum.Galileo,null, 11, "FARES"),
        new(GdsEnum.Galileo,null, 12, "REVIEW BOOKING FILE"),
        new(GdsEnum.Galileo,null, 14, "AUTO TKT REJECT (BFs rejected from queue 1Ø following queue ticketing)"),
        new(GdsEnum.Galileo,null, 15, "GROUPS ADVICE (Group booking advice)"),
        new(GdsEnum.Galileo,null, 16, "VENDOR REMARKS (incoming from airlines)"),
        new(GdsEnum.Galileo,null, 17, "WAITLIST KL (BFs with KL status except group bookings)"),
        new(GdsEnum.Galileo,null, 18, "URGENT KK (BFs with KK within 14 days)"),
        new(GdsEnum.Galileo,null, 19, "GENERAL KK (BFs with KK outside 14 days)"),
        new(GdsEnum.Galileo,null, 20, "UNABLE US UU (BFs with UU, US status)"),
        new(GdsEnum.Galileo,null, 21, "UNABLE TO CONFIRM (BFs with UC, UN, NO status)"),
        new(GdsEnum.Galileo,null, 22, "TIME CHANGED (BFs with TK, TL status)"),
        new(GdsEnum.Galileo,null, 23, "HX NOTIFICATION (BFs with HX status)"),
        new(GdsEnum.Galileo,null, 24, "AUX SERVICE ADVICE (BFs with service responses from hotel, car vendors etc.)"),
        new(GdsEnum.Galileo,null, 25, "SERVICE INFO ADVICE (BFs with SSR status changes)")
    ];

    /// <summary>
    /// Built on first use under regexLock and then reused; volatile so other threads see the
    /// finished instance.
    /// </summary>
    [NonSerializedValue] private static volatile Regex _qdqtRegex;
    /// <summary>
    /// One lock guards the lazy creation of all four regexes in this class.
    /// </summary>
    private static object regexLock = new();

    public CrypticGetAllQueuesFunction(UapiSessionBase session) : base("QPB*", GdsFunctionTypeEnum.Read, session)
    {
    }

    protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
    {
        // n is null when the response, its text or its first line is missing, and the n >= 0 test
        // is then false.
        int? n = response?.TerminalCommandResponse?.Text?.FirstOrDefault()
            ?.IndexOf("*** PREF INST TABLE ***", StringComparison.Ordinal);
        if (n >= 0) return null; // it's correct reply
        return null;
    }

    [NonSerializedValue]
    public static Regex QdqtRegex
    {
        get
        {
            lock (regexLock)
            {
                // A line holds up to two columns, each a 4-character number (first character a
                // digit, the rest digits or spaces) and a 27-character name. queue2 and name2 are
                // required even when blank, so a line needs at least 62 characters to match. For
                // example, '12  ' trims and parses to queue 12. The 10-second timeout bounds each
                // match.
                return _qdqtRegex ??= new Regex(
                    @"(?<queue1>\d[\d ]{3})(?<name1>.{27})(?<queue2>.{4})(?<name2>.{27})",
                    RegexOptions.Compiled | RegexOptions.Singleline,
                    TimeSpan.FromSeconds(10));
            }
        }
    }

    [NonSerializedValue] private static volatile Regex _qdqtNumRegex;

    public static Regex QdqtNumRegex
    {
        get
        {
            lock (regexLock)
            {
                // Needs C, a 1-3 digit category, one space and exactly 59 more characters, so
                // shorter lines do not match.
                return _qdqtNumRegex ??= new Regex(
                    @"C(?<category>\d{1,3}) (?<name>.{59})",
                    RegexOptions.Compiled | RegexOptions.Singleline,
                    TimeSpan.FromSeconds(10));
            }
        }
    }

    /// <summary>
    /// Sends QDQT, then keeps sending QDQT*PD while the last parsed page ended with the more
    /// prompt. Returns null only when the first reply is empty; a later empty page stops the loop
    /// because ProcessQueueNames returns false for it.
    /// </summary>
    private async Task<GdsQueueInfo[]> ReadQueueListAsync(DataContext context, string sessionToken, string pcc,
        CancellationToken ct)
    {
        FunctionName = @"QDQT";
        var lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct)
            .ConfigureAwait(false);
        if (lines is null || lines.Length == 0) return null;

        List<GdsQueueInfo> qInfo = new();

        while (ProcessQueueNames(pcc, lines, qInfo))
        {
            FunctionName = @"QDQT*PD";
            lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct)
                .ConfigureAwait(false);
        }

        return qInfo.ToArray();
    }

    /// <summary>
    /// Returns true as soon as a line holds the QDQT*PD; prompt and ignores the lines after it.
    /// Otherwise it returns false once every line is read.
    /// </summary>
    private static bool ProcessQueueNames(string pcc, string[] lines, List<GdsQueueInfo> qInfo)
    {
        if (lines is null || lines.Length == 0) return false;
        foreach (string line in lines)
        {
            if (line.Contains(@"QDQT*PD;")) return true;
            Match m = QdqtRegex.Match(line);
            if (!m.Success) continue;
            GdsQueueInfo gqi = new(GdsEnum.Galileo,pcc, int.Parse(m.Groups["queue1"].Value.Trim()),
                m.Groups["name1"].Value.Trim());
            qInfo.Add(gqi);
            // The second column is added only when its name is not blank, so a one-column row
            // yields a single queue.
            if (!string.IsNullOrWhiteSpace(m.Groups["name2"].Value))
            {
                gqi = new GdsQueueInfo(GdsEnum.Galileo,pcc, int.Parse(m.Groups["queue2"].Value.Trim()),
                    m.Groups["name2"].Value.Trim());
                qInfo.Add(gqi);
            }
        }

        return false;
    }

    private async Task<GdsQueueCategoryInfo[]> ReadQueueCategoriesAsync(DataContext context, string sessionToken,
        int queueNumber, CancellationToken ct)
    {
        // For example, queue 12 sends QDQT/12; later pages use the shared QDQT*PD command.
        FunctionName = $@"QDQT/{queueNumber}";
        var lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct)
            .ConfigureAwait(false);
        if (lines is null || lines.Length == 0) return null;

        List<GdsQueueCategoryInfo> categories = new();
        while (ProcessCategoriesNames(lines, categories))
        {
            FunctionName = @"QDQT*PD";
            lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct)
                .ConfigureAwait(false);
        }

        return categories.ToArray();
    }

    private bool ProcessCategoriesNames(string[] lines, List<GdsQueueCategoryInfo> categories)
    {
        if (lines is null || lines.Length == 0) return false;
        foreach (string line in lines)
        {
            if (line.Contains(@"QDQT*PD;")) return true;
            // A queue without categories ends parsing and paging at once, and the caller returns
            // whatever was collected.
            if (line.Contains(@"CATEGORIES DO NOT EXIST")) return false;
            Match m = QdqtNumRegex.Match(line);
            if (!m.Success) continue;
            GdsQueueCategoryInfo gqi = new(int.Parse(m.Groups["category"].Value.Trim()), m.Groups["name"].Value.Trim());
            categories.Add(gqi);
        }

        return false;
    }


    /// <summary>
    /// Tries QCTA/n first and falls back to QCT/n when the reply says no categories or date ranges
    /// exist. The reply is then expanded to its full length, and any QDQT*PD prompt still present
    /// triggers more pages.
    /// </summary>
    private async Task<GdsQueueCategoryInfoCounter[]> ReadQueueCountsAsync(DataContext context, string sessionToken,
        int queueNumber, CancellationToken ct)
    {
        FunctionName = $@"QCTA/{queueNumber}";
        var lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct)
            .ConfigureAwait(false);
        if (lines is null || lines.Length == 0) return null;

        if (lines.Any(x => x.Contains(@"CATEGORIES/DATE RANGES DO NOT EXIST")))
        {
            FunctionName = $@"QCT/{queueNumber}";
            lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct)
                .ConfigureAwait(false);
            if (lines is null || lines.Length == 0) return null;
        }

        // The as cast gives null when _session is not a GalileoSession.
        CrypticMrFunction mdFunc = new(_session as GalileoSession);
        lines = await mdFunc.LoadFullAnswerAsync(lines, context, sessionToken, ct)
            .ConfigureAwait(false);

        List<GdsQueueCategoryInfoCounter> categories = new();
        while (ProcessCounts(lines, categories))
        {
            FunctionName = @"QDQT*PD";
            lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct)
                .ConfigureAwait(false);
        }

        return categories.ToArray();
    }

    [NonSerializedValue] private static volatile Regex _qctRegex;

    public static Regex QctRegex
    {
        get
        {
            lock (regexLock)
            {
                // Matches either a queue line (Q, 2-3 digits, spaces, 21-character name) or a
                // category line (C, 1-3 digits, spaces, 17-character name). Spaces and dot leaders
                // may follow, then the count. Both forms fill the same name group. For example,
                // 'Q12', spaces, a 21-character title and '....5' give queue 12 with count 5.
                return _qctRegex ??= new Regex(
                    @"(Q(?<queue>\d{2,3}) +(?<name>.{21})|C(?<category>\d{1,3}) +(?<name>.{17})) *\.*(?<count>\d+)",
                    RegexOptions.Compiled | RegexOptions.Singleline,
                    TimeSpan.FromSeconds(10));
            }
        }
    }

    [NonSerializedValue] private static volatile Regex _qctHeaderRegex;

    public static Regex QctHeaderRegex
    {
        get
        {
            lock (regexLock)
            {
                // Matches a header made of two digits and three capital letters, a 2-4 character
                // PCC and a four-digit time; only the pcc group is read.
                return _qctHeaderRegex ??= new Regex(
                    @"(?<date>\d\d[A-Z]{3}) +(?<pcc>\w{2,4}) +(?<time>\d{4})",
                    RegexOptions.Compiled | RegexOptions.Singleline,
                    TimeSpan.FromSeconds(10));
            }
        }
    }
    
    
    /// <summary>
    /// A queue line adds a counter with no category number or name. A category line adds its
    /// number, name and count. Lines whose count does not fit an int are skipped by TryParse.
    /// </summary>
    private bool ProcessCounts(IReadOnlyCollection<string> lines, ICollection<GdsQueueCategoryInfoCounter> categories)
    {
        if (lines is null || lines.Count == 0) return false;
        foreach (string line in lines)
        {
            if (line.Contains(@"QDQT*PD;")) return true;
            
            Match m1 = QctRegex.Match(line); 
            if (!m1.Success) continue;
            
            if (!int.TryParse(m1.Groups[@"count"].Value, out int c)) continue;

            if (m1.Groups[@"queue"].Success)
            {
                categories.Add(new GdsQueueCategoryInfoCounter(null, null, c));
            }
            else
            {
                categories.Add(new GdsQueueCategoryInfoCounter(int.Parse(m1.Groups["category"].Value.Trim()),
                    m1.Groups["name"].Value.Trim(), c));
            }
        }

        return false;
    }

    /// <summary>
    /// Cache key for a PCC's queue list.
    /// </summary>
    private static string GdsQueueInfoCacheKey(string pcc)
    {
        return "Galileo_CollectQueuesAndCategories_" + pcc;
    }

    /// <summary>
    /// Cache key for one queue's categories: the same prefix plus the PCC, a colon and the queue
    /// number, such as prefix + PCC + ':12'.
    /// </summary>
    private static string GdsQueueCategoryInfoCacheKey(string pcc, int queueNum)
    {
        return $"Galileo_CollectQueuesAndCategories_{pcc}:{queueNum}";
    }

    /// <summary>
    /// Cache-aside read: a hit returns the cached array itself. A miss reads from the terminal and
    /// caches only a non-null result, so an empty reply is retried on the next call.
    /// </summary>
    public async Task<GdsQueueInfo[]> GetAllQueuesAsync(DataContext context, string sessionToken, string pcc,
        CancellationToken ct)
    {
        string cacheKey = GdsQueueInfoCacheKey(pcc);
        if (_cache.TryGetValue(cacheKey, out GdsQueueInfo[] info)) return info;

        GdsQueueInfo[] qInfo = await ReadQueueListAsync(context, sessionToken, pcc, ct)
            .ConfigureAwait(false);
        if (qInfo is not null)
            _cache.Set(cacheKey, qInfo, DateTimeOffset.Now.AddMinutes(2));
        return qInfo;
    }

    public async Task<GdsQueueCategoryInfo[]> GetQueueCategoriesAsync(DataContext context, string sessionToken,
        string pcc,
        int queueNumber, CancellationToken ct)
    {
        string cacheKey = GdsQueueCategoryInfoCacheKey(pcc, queueNumber);
        // A hit hands back a new array made by ToArray rather than the cached one.
        if (_cache.TryGetValue(cacheKey, out GdsQueueCategoryInfo[] info)) return info.ToArray();

        GdsQueueCategoryInfo[] categories = await ReadQueueCategoriesAsync(context, sessionToken, queueNumber, ct)
            .ConfigureAwait(false);
        if (categories is not null)
            _cache.Set(cacheKey, categories, DateTimeOffset.Now.AddMinutes(2));
        return categories;
    }


    /// <summary>
    /// Always goes to the terminal; counts are never stored in the cache.
    /// </summary>
    public async Task<GdsQueueCategoryInfoCounter[]> GetQueueCountsAsync(DataContext context, string sessionToken,
        string pcc, int queueNumber, CancellationToken ct)
    {
        GdsQueueCategoryInfoCounter[] categories =
            await ReadQueueCountsAsync(context, sessionToken, queueNumber, ct).ConfigureAwait(false);
        return categories;
    }

    /// <summary>
    /// Sends QCT/ALL for every queue at once, loads the full multi-page answer, then groups the
    /// lines into queues with their categories.
    /// </summary>
    public async Task<GdsQueueInfoCounter[]> GetAllQueuesCountsAsync(DataContext context, string sessionToken,
        string pcc, CancellationToken ct)
    {

        FunctionName = @"QCT/ALL";
        
        var lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct)
            .ConfigureAwait(false);
        
        if (lines is null || lines.Length == 0) return null;

        CrypticMrFunction mdFunc = new CrypticMrFunction(_session as GalileoSession);
        lines = await mdFunc.LoadFullAnswerAsync(lines, context, sessionToken, ct)
            .ConfigureAwait(false);

        return ProcessQueueCounts(pcc, lines);
    }
    

    /// <summary>
    /// Each queue line starts a new counter and seeds its category list with category 0, which
    /// holds the queue line's own count. Later category lines join that queue until the next queue
    /// line or the end of input closes it. Closing attaches the categories and sets Count to their
    /// sum. For example, Q12 with count 3, then C1 with 2 and C2 with 4, gives categories 0:3, 1:2
    /// and 2:4, and Count 9.
    /// </summary>
    private GdsQueueInfoCounter[] ProcessQueueCounts(string pcc, string[] lines)
    {
        List<GdsQueueInfoCounter> queues = new();
        List<GdsQueueCategoryInfoCounter> categories = new();
        GdsQueueInfoCounter queue = null;
        bool found = false;
        foreach (string line in lines)
        {
            Match m; 
            // Only the first header line is checked. If its PCC differs from the requested one,
            // the whole parse aborts with BreakProcessingException.
            if (!found)
            {
                m = QctHeaderRegex.Match(line);
                if (m.Success)
                {
                    found = true;
                    if (pcc != m.Groups["pcc"].Value)
                    {
                        throw new BreakProcessingException(FunctionName,
                            $"Got counters from {m.Groups["pcc"].Value} instead of {pcc}.\n{line}");
                    }
                }
            }

            // Queue and category lines are parsed whether or not a header has been seen yet.
            m = QctRegex.Match(line);

            if (!m.Success) continue;
            if (!int.TryParse(m.Groups["count"].Value, out int c)) continue;

            if (m.Groups["queue"].Success)
            {
                int qn = int.Parse(m.Groups["queue"].Value);
                // Closes the previous queue before starting the next one, so each queue gets only
                // the categories listed under it.
                if (queue is not null)
                {
                    queue.Categories = categories.ToArray();
                    queue.Count = queue.Categories.OfType<GdsQueueCategoryInfoCounter>().Select(x => x.Count).Sum();
                    categories.Clear();
                }

                queue = new GdsQueueInfoCounter(GdsEnum.Apollo,pcc, qn, m.Groups["name"].Value.Trim(), c);
                categories.Add(new GdsQueueCategoryInfoCounter(0, null, c));
                queues.Add(queue);
            }
            else
            {
                categories.Add(new GdsQueueCategoryInfoCounter(int.Parse(m.Groups["category"].Value.Trim()),
                    m.Groups["name"].Value.Trim(), c));
            }
            
        }
        // The last queue has no following queue line to close it, so it is closed here.
        if (queue is not null)
        {
            queue.Categories = categories.ToArray();
            queue.Count = queue.Categories.OfType<GdsQueueCategoryInfoCounter>().Select(x => x.Count).Sum();
            categories.Clear();
        }


        return queues.ToArray();
    }
}
