using System.Diagnostics.CodeAnalysis;

namespace EVDEFEN.Travel.Processor;

/// <summary>
/// Where a processing rule came from; Manual is zero.
/// </summary>
[SuppressMessage(@"ReSharper", @"BadEmptyBracesLineBreaks")]
public enum RuleSourceTypeEnum
{
    // ReSharper disable once BadEmptyBracesLineBreaks
    Manual,
    // ReSharper disable once BadEmptyBracesLineBreaks
    Settings,
    // ReSharper disable once BadEmptyBracesLineBreaks
    Ttbs,
    // ReSharper disable once BadEmptyBracesLineBreaks
    CarrierException
}
