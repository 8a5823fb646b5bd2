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
}
