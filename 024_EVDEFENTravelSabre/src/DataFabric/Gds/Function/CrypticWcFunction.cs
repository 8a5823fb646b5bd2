/*
 * Builds and sends a WC cryptic command that sets the booking classes of segments. ExecuteAsync
 * sorts the segment-number/class pairs by number and collects consecutive pairs that share a
 * class. Each group is compressed through GroupedIndexes.Group into single numbers or ranges. Each
 * number or range is followed by its class, and entries are separated by '/'. The result is true
 * when the call returned a reply.
 */
using System.Text;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;

public class CrypticWcFunction : SabreCommandFunction
{
    public CrypticWcFunction(SabreSession session) : base("WC", GdsFunctionTypeEnum.Booking, session, GdsBookingPartEnum.Segments)
    {
    }
    protected override Task<SabreCommandLLSRS> CallServiceAsync(DataContext context)
    {
        LastSabreCommand = FunctionName;
        return SabreCallAsync(context, FunctionName);
    }

    public async Task<bool> ExecuteAsync(DataContext context, IEnumerable<KeyValuePair<int, string>> segmentClasses, CancellationToken ct)
    {
        var sb = new StringBuilder("WC");
        string segmentClass = "";
        var segmentNumbers = new List<int>();
        bool addSlash = false;
        // Because pairs are sorted by segment number, a class that reappears after a different one
        // starts a new group.
        foreach (var pair in segmentClasses.OrderBy(x => x.Key))
        {
            // On the first pair segmentNumbers is empty, so nothing is flushed and only the
            // current class is set.
            if (segmentClass != pair.Value)
            {
                if (segmentNumbers.Count > 0)
                {
                    // If Group merges 1, 2 and 3 into a range, the pairs {1:Y, 2:Y, 3:Y, 4:B}
                    // produce WC1-3Y/4B.
                    var groupedIndexes = GroupedIndexes.Group(segmentNumbers);
                    foreach (var groupedIndex in groupedIndexes.OrderBy(x => x.FromIndex))
                    {
                        if (addSlash) sb.Append('/');
                        if (groupedIndex.IsRange)
                            sb.Append(groupedIndex.FromIndex).Append('-').Append(groupedIndex.ToIndex).Append(segmentClass);
                        else
                            sb.Append(groupedIndex.FromIndex).Append(segmentClass);
                        // The separator goes between entries, never directly after "WC".
                        addSlash = true;
                    }
                    segmentNumbers.Clear();
                }
                segmentClass = pair.Value;
            }
            segmentNumbers.Add(pair.Key);
        }
        // The loop flushes only when the class changes, so the last group is written here.
        if (segmentNumbers.Count > 0)
        {
            var groupedIndexes = GroupedIndexes.Group(segmentNumbers);
            foreach (var groupedIndex in groupedIndexes.OrderBy(x => x.FromIndex))
            {
                if (addSlash) sb.Append('/');
                if (groupedIndex.IsRange)
                    sb.Append(groupedIndex.FromIndex).Append('-').Append(groupedIndex.ToIndex).Append(segmentClass);
                else
                    sb.Append(groupedIndex.FromIndex).Append(segmentClass);
                addSlash = true;
            }
            segmentNumbers.Clear();
        }
        FunctionName = sb.ToString();
        var result = await CallAsync(context, ct).ConfigureAwait(false);
        // With no pairs the command sent is just "WC".
        return result != null;
    }
}
