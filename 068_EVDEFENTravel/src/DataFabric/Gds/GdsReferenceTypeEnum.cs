using System.Diagnostics.CodeAnalysis;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// What a reference in a reservation points to; Pax is zero.
/// </summary>
[SuppressMessage(@"ReSharper", @"BadEmptyBracesLineBreaks")]
public enum GdsReferenceTypeEnum
{
    // ReSharper disable once BadEmptyBracesLineBreaks
    Pax,
    // ReSharper disable once BadEmptyBracesLineBreaks
    Segment,
    // ReSharper disable once BadEmptyBracesLineBreaks
    Element,
    // ReSharper disable once BadEmptyBracesLineBreaks
    Ssr,
    // ReSharper disable once BadEmptyBracesLineBreaks
    Svc,
    // ReSharper disable once BadEmptyBracesLineBreaks
    Seat
}
