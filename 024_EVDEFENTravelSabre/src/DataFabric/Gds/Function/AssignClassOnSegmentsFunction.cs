using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;

/// <summary>
/// Sells again, in the same booking class, the segments of a rebook list that keep their class
/// but are not sold (status other than SS), with one class-change (WC) command.
/// </summary>
public class AssignClassOnSegmentsFunction : CrypticWcFunction
{
    public AssignClassOnSegmentsFunction(SabreSession session) : base(session)
    {
    }

    /// <summary>
    /// True when there was nothing to reassign or the host accepted the command.
    /// </summary>
    public Task<bool> ReassignAsync(DataContext context, IEnumerable<GdsSegmentRebook> segments, CancellationToken ct)
    {
        var toAssign = segments
            .Where(sr => sr.BookingClassNew == sr.BookingClassOld && sr.StatusNew != "SS")
            .Select(sr => new KeyValuePair<int, string>(sr.SegmentNo, sr.BookingClassNew))
            .ToArray();
        if (toAssign.Length == 0) return Task.FromResult(true);
        return ExecuteAsync(context, toAssign, ct);
    }
}
