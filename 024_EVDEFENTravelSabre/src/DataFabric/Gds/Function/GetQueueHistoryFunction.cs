/*
 * Sends the Sabre cryptic queue-history command and turns its text reply into QueueHistoryItem
 * records. LoadHistoryAsync runs "*QH/L" first. ProcessLines splits the reply into lines and skips
 * headers, then matches each line against one shared compiled regex and decodes its action, queue,
 * date, result and actor. A line that fails any step is dropped, usually after a log entry. When
 * the reply reports archived history, LoadHistoryAsync runs "*QH/A" and appends those items after
 * the logged ones; CallServiceAsync sends whatever FunctionName holds at that moment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Backoffice;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;

public class GetQueueHistoryFunction : SabreCommandFunction
{
    public GetQueueHistoryFunction(SabreSession session) : base("*QH/L", GdsFunctionTypeEnum.CrypticCommand, session) { }

    protected override Task<SabreCommandLLSRS> CallServiceAsync(DataContext context) =>
        SabreCallAsync(context, FunctionName, SabreCommandLLSRQRequestOutput.SimpleText);

    /// <summary>
    /// Built lazily by LineRegex with double-checked locking; volatile makes the unlocked first
    /// read see a fully constructed instance.
    /// </summary>
    private static volatile Regex _lineRegex;

    private static Regex LineRegex
    {
        get
        {
            if (_lineRegex != null) return _lineRegex;
                
            lock (RegexLock)
            {
                if (_lineRegex != null)
                    return _lineRegex;

                // Sample line that matches: "OFF A1B2 0012/ 05MAR24/1430 REMOVED BY A1B2 1234-AB".
                // The queue number must be exactly four digits, the three-digit pic may be empty
                // but the slash may not, and actor takes the rest of the line.
                _lineRegex = new Regex(
                    "(?<action>ON|OFF|DUP) +(?<qpcc>\\w{2,4}) +(?<qnum>\\d{4})/(?<pic>\\d{3})? +(?<day>\\d\\d)(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)(?<year>\\d\\d)/(?<time>\\d{4}) (?<result>[A-Z ]+) +BY (?<actor>.+)",
                    RegexOptions.CultureInvariant | RegexOptions.Compiled);
            }

            return _lineRegex;
        }
    }

    /// <summary>
    /// Returns items in reply order. Empty lines are removed by the split, and the first remaining
    /// line is always skipped. An empty response yields an empty array.
    /// </summary>
    public static QueueHistoryItem[] ProcessLines(DataContext context, string response, out bool hasArchivedLines)
    {
        var lines = response.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries);
        var result = new List<QueueHistoryItem>();

        hasArchivedLines = false;

        for (int i = 1; i < lines.Length; i++)
        {
            var line = lines[i];

            // This test must come before the generic header test, because this line also contains
            // "ARCHIVED HISTORY" and would otherwise be skipped without setting the flag.
            if (line.IndexOf("ARCHIVED HISTORY EXISTS", StringComparison.Ordinal) >= 0)
            {
                hasArchivedLines = true;
                continue;
            }

            if (line.IndexOf("LOGGED HISTORY", StringComparison.Ordinal) >= 0
                || line.IndexOf("ARCHIVED HISTORY", StringComparison.Ordinal) >= 0)
            {
                continue;
            }

            var match = LineRegex.Match(lines[i]);

            if (!match.Success)
                continue;

            var action = DecodeAction(match.Groups["action"].Value);

            if (!action.HasValue)
                continue;

            if (!int.TryParse(match.Groups["qnum"].Value, out var qnum))
            {
                Log.Fatal("Cannot parse queue number from line {Line}", line);
                continue;
            }

            string pic = null;

            // The pic group is optional. Going through int strips leading zeros, so "011" is
            // stored as "11".
            if (match.Groups["pic"].Success)
            {
                if (!int.TryParse(match.Groups["pic"].Value, out var picInt))
                {
                    Log.Fatal("Cannot parse queue PIC from line {Line}", line);
                    continue;
                }

                pic = picInt.ToString();
            }

            if (!int.TryParse(match.Groups["day"].Value, out var day))
            {
                Log.Fatal("Cannot parse day from line {Line}", line);
                continue;
            }

            if (!_months.ContainsKey(match.Groups["month"].Value))
            {
                Log.Fatal("Cannot parse month from line {Line}", line);
                continue;
            }

            var month = _months[match.Groups["month"].Value];

            if (!int.TryParse(match.Groups["year"].Value, out var year))
            {
                Log.Fatal("Cannot parse year from line {Line}", line);
                continue;
            }

            // The time group is four digits, so "1430" splits into hour 14 and minute 30.
            if (!int.TryParse(match.Groups["time"].Value.Substring(0, 2), out var hour))
            {
                Log.Fatal("Cannot parse hour from line {Line}", line);
                continue;
            }

            if (!int.TryParse(match.Groups["time"].Value.Substring(2), out var minute))
            {
                Log.Fatal("Cannot parse hour from line {Line}", line);
                continue;
            }

            // A two-digit year maps into 2000–2099, so "24" becomes 2024. Impossible values such
            // as 31FEB or hour 25 are not checked above and make this constructor throw.
            var dateTime = new DateTime(2000 + year, month, day, hour, minute, 0);

            // The stamp is passed with the zone id "America/Chicago" to TzToUtc, and the returned
            // value replaces it.
            dateTime = dateTime.TzToUtc("America/Chicago");

            var cryptHistoryResult = DecodeResult(match.Groups["result"].Value);

            if (!cryptHistoryResult.HasValue)
                continue;

            var actor = match.Groups["actor"].Value.Trim();

            ParseActor(context, actor, out var pcc, out var gdsId, out var id, out var name);
            
            result.Add(new QueueHistoryItem(action.Value, match.Groups["qpcc"].Value, qnum, pic, dateTime,
                cryptHistoryResult.Value, actor,pcc,gdsId,id,name));
        }

        return result.ToArray();
    }

    /// <summary>
    /// All four outputs stay null for a blank actor, one starting with "**", or one that does not
    /// split into exactly two words. "A1B2 1234-AB" gives pcc "A1B2" and gdsId "1234". Id and name
    /// stay null when GetAgent returns null.
    /// </summary>
    private static void ParseActor(DataContext context, string actor, out string pcc, out string gdsId, out string id, out string name)
    {
        pcc = null;
        gdsId = null;
        id = null;
        name = null;
        if (string.IsNullOrWhiteSpace(actor) || actor.StartsWith("**"))
            return;

        var parts = actor.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length != 2)
        {
            Log.Fatal("Cannot parse actor name {Name}", actor);
            return;
        }

        pcc = parts[0];
        gdsId = parts[1].Split('-')[0];
        var agency = TgAgency.GetAgent(context,pcc, gdsId);
        id = agency?.InternalId;
        name = agency?.Name;
    }

    /// <summary>
    /// The result group can carry trailing spaces before "BY", which Trim removes. Unknown text is
    /// logged, and the caller drops the line.
    /// </summary>
    private static QueueHistoryResultEnum? DecodeResult(string value)
    {
        switch (value?.Trim())
        {
            case "REMOVED": return QueueHistoryResultEnum.Removed;
            case "PLACED": return QueueHistoryResultEnum.Placed;
            case "NO ADD": return QueueHistoryResultEnum.NoAdd;
            case "NEW PIT": return QueueHistoryResultEnum.NewPit;
            default:                    
                Log.Fatal("Unknown queue history result {Result}", value);
                return null;
        }
    }

    /// <summary>
    /// Maps ON to Add, OFF to Remove and DUP to PlaceDup. A null return makes ProcessLines drop the
    /// line.
    /// </summary>
    private static QueueHistoryActionEnum? DecodeAction(string value)
    {
        switch (value?.Trim())
        {
            case "ON": return QueueHistoryActionEnum.Add;
            case "OFF": return QueueHistoryActionEnum.Remove;
            case "DUP": return QueueHistoryActionEnum.PlaceDup;
            default:                    
                Log.Fatal("Unknown queue history action {Action}", value);
                return null;
        }
    }

    /// <summary>
    /// Returns null when the first call gives no answer. Archived items are appended only when that
    /// list is non-empty. The archive reply's own archived flag is not acted on.
    /// </summary>
    public async Task<QueueHistoryItem[]> LoadHistoryAsync(DataContext context, CancellationToken ct)
    {
        FunctionName = "*QH/L";
        var answer = await CallAsync(context, ct).ConfigureAwait(false);

        QueueHistoryItem[] result = null;

        if (answer != null)
        {
            result = ProcessLines(context, answer.Response, out var hasArchivedLines);

            if (hasArchivedLines)
            {
                FunctionName = "*QH/A";
                answer = await CallAsync(context, ct).ConfigureAwait(false);

                var archive = answer != null ? ProcessLines(context, answer.Response, out hasArchivedLines) : null;

                if (archive?.Length > 0)
                    result = [..result.Concat(archive)];
            }
        }

        return result;
    }

    /// <summary>
    /// Keys are the same twelve codes as the regex month alternation, mapped to 1–12.
    /// </summary>
    static Dictionary<string, int> _months = new Dictionary<string, int>
    {
        { "JAN", 1 },
        { "FEB", 2 },
        { "MAR", 3 },
        { "APR", 4 },
        { "MAY", 5 },
        { "JUN", 6 },
        { "JUL", 7 },
        { "AUG", 8 },
        { "SEP", 9 },
        { "OCT", 10 },
        { "NOV", 11 },
        { "DEC", 12 },
    };
    /// <summary>
    /// Guards only the first construction of _lineRegex.
    /// </summary>
    private static readonly object RegexLock = new object();
}
