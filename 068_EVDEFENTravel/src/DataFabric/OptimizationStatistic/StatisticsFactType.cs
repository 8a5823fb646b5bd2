using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace EVDEFEN.Travel.DataFabric.OptimizationStatistic;

/// <summary>
/// Byte-backed with explicit values. The EnumMember names equal the member names, so keep both
/// stable.
/// </summary>
[SuppressMessage(@"ReSharper", @"BadEmptyBracesLineBreaks")]
public enum StatisticsFactType : byte
{
    // ReSharper disable once BadEmptyBracesLineBreaks
    [EnumMember(Value = @"Optimization")]
    Optimization = 0,

    // ReSharper disable once BadEmptyBracesLineBreaks
    [EnumMember(Value = @"Reservation")]
    Reservation = 1,

    // ReSharper disable once BadEmptyBracesLineBreaks
    [EnumMember(Value = @"Ticket")]
    Ticket = 2,

    // ReSharper disable once BadEmptyBracesLineBreaks
    [EnumMember(Value = @"ProcessingHistory")]
    ProcessingHistory = 3,
    // the names below are used by callers in this tree
    Processing = 4,
    Rebooking = 5,
    Tag = 6,
}
