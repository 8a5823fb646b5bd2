/*
 * Sorts host problems by Importance ascending, then newest last observation first, then HostId
 * ordinally, then higher Id first; a null sorts before any instance.
 */
namespace EVDEFEN.Control.Data;

public sealed class HostProblemDataComparer : IComparer<HostProblemData>
{
    public static HostProblemDataComparer Default { get; } = new ();

    public int Compare ( HostProblemData? x, HostProblemData? y )
    {
        if ( ReferenceEquals ( x, y ) )
            return 0;

        if ( y is null )
            return 1;

        if ( x is null )
            return -1;

        var returnValue = x.Importance.CompareTo ( y.Importance );

        if ( returnValue != 0 )
            return returnValue;

        // Both sides need a non-empty ObservationTimesUtc, since Last() throws on an empty array;
        // the -1 puts the more recent time first.
        returnValue = x.ObservationTimesUtc.Last ().CompareTo ( y.ObservationTimesUtc.Last () ) * -1;

        if ( returnValue != 0 )
            return returnValue;

        returnValue = string.Compare ( x.HostId, y.HostId, StringComparison.Ordinal );

        if ( returnValue != 0 )
            return returnValue;

        return x.Id.CompareTo ( y.Id ) * -1;
    }
}
