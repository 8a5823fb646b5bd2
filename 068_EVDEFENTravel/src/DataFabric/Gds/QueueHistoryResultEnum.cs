using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// Outcome of a queue history entry, kept as a short code.
/// </summary>
[SuppressMessage(@"ReSharper", @"BadEmptyBracesLineBreaks")]
public enum QueueHistoryResultEnum
{
    // ReSharper disable once BadEmptyBracesLineBreaks
    [EnumMember(Value = "P")]
    Placed,
    // ReSharper disable once BadEmptyBracesLineBreaks
    [EnumMember(Value = "R")]
    Removed,
    // ReSharper disable once BadEmptyBracesLineBreaks
    [EnumMember(Value = "NP")]
    NotPlaced,
    // ReSharper disable once BadEmptyBracesLineBreaks
    [EnumMember(Value = "NC")]
    NewCategory,
    // the names below are used by callers in this tree
    NoAdd = 4,
    NewPit = 5,
}
