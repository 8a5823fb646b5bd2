using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// Flags with None as zero; NewPq is bit 1.
/// </summary>
[Flags, SuppressMessage(@"ReSharper", @"BadControlBracesLineBreaks")]
public enum AwaitedResultsEnum
{
    [Description(@"Всё что бронировалось")]
    None = 0,

    // ReSharper disable once BadEmptyBracesLineBreaks
    [Description(@"Только новые PQ")]
    NewPq = 1 << 0,
    // the names below are used by callers in this tree
    FQ = 2,
    StoredPq = 4,
    All = 8,
    AirPrice = 16,
    OverallPricingAnswer = 32,
    OTA_AirPrice = 64,
    MaskCommitted = 128,
    ChangeBooking = 256,
}
