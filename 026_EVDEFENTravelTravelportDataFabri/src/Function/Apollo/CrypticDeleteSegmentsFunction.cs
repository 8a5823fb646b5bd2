/*
 * Deletes booking segments through Apollo terminal entries, splitting the list over several
 * entries when needed. Both DeleteSegmentsAsync overloads ask ApolloCommandBuilder for an entry
 * and for the numbers it could not fit. They send the entry and repeat with the leftovers until
 * none remain. An empty or null reply ends the loop with false. OnGetErrorText treats a reply as
 * an error only when a line contains "MSG TOO LONG-NO ACTION TAKEN", ignoring case.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo;

public class CrypticDeleteSegmentsFunction : CrypticFunctionBase
{
    public CrypticDeleteSegmentsFunction(UapiSessionBase session) : base("X1+2+3", GdsFunctionTypeEnum.Cryptic,
        session)
    {

    }

    protected override string OnGetErrorText(TerminalRsp response)
    {
        if (response?.TerminalCommandResponse.Text.Any(x => x.IndexOf("MSG TOO LONG-NO ACTION TAKEN", StringComparison.InvariantCultureIgnoreCase) >= 0) == true)
            return string.Join("\n", response?.TerminalCommandResponse.Text);
        return null;
    }

    public async Task<bool> DeleteSegmentsAsync(DataContext context, string sessionToken, GdsSegment[] segments,
        CancellationToken ct)
    {
        // Null or empty input returns false, whereas the string overload returns true for an empty
        // array.
        if (segments == null || !segments.Any())
            return false;
        // flights later, than now, index only
        var segNums = segments.OfType<GdsFlightSegment>()
            .Where(x => x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow)
            .Select(x => x.SegmentNumber).ToArray();
        // appending segment numbers of the arunk segments that are not missed
        segNums = segNums.Concat(segments.OfType<GdsArunkSegment>().Where(x => !x.IsMissed)
            .Select(x => x.SegmentNumber)).ToArray();
        // Null on the first pass, so the full sorted list is used; afterwards it holds the numbers
        // the builder left out of the previous entry.
        string[] segsNotInCommand = null;

        do
        {
            FunctionName = ApolloCommandBuilder.DeleteSegmentsCommand(context,
                segsNotInCommand ?? segNums.OrderBy(x => x).Select(x => x.ToString()).ToArray(), out segsNotInCommand);
            var lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            _logger.Debug("CrypticDeleteSegmentsFunction result: {Lines}",
                lines != null && lines.Any() ? string.Join("\n", lines) : "");
            // Entries sent in earlier passes are not undone when a later pass fails.
            if (lines == null || !lines.Any())
            {
                // an error occurred
                return false;
            }
        } while (segsNotInCommand?.Any() == true); // continue while not all segments are deleted
        return true;
    }

    public async Task<bool> DeleteSegmentsAsync(DataContext context, string sessionToken, string[] segmentNumbers, CancellationToken ct)
    {
        // Here an empty array counts as success, and the numbers are used in the order given,
        // without filtering or sorting.
        if (!segmentNumbers.Any())
            return true;
        var segs = segmentNumbers;
        string[] segsNotInCommand = null;

        do
        {
            FunctionName = ApolloCommandBuilder.DeleteSegmentsCommand(context,
                segsNotInCommand ?? segs, out segsNotInCommand);
            var lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            _logger.Debug("CrypticDeleteSegmentsFunction result: {Lines}",
                lines != null && lines.Any() ? string.Join("\n", lines) : "");
            if (lines == null || !lines.Any())
            {
                // an error occurred
                return false;
            }
        } while (segsNotInCommand?.Any() == true); // continue while not all segments are deleted
        return true;
    }

}
