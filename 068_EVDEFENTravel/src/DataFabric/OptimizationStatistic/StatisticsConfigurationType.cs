/*
 * Byte-backed configuration owner kind with display descriptions and serialized names.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace EVDEFEN.Travel.DataFabric.OptimizationStatistic;

/// <summary>
/// Two members serialize under other names: System is written as None and Public as UserDefined, so
/// serialized data holds those strings.
/// </summary>
[SuppressMessage(@"ReSharper", @"BadEmptyBracesLineBreaks")]
public enum StatisticsConfigurationType : byte
{
    // ReSharper disable once BadEmptyBracesLineBreaks
    [EnumMember(Value = @"None")]
    [Description(@"System default configs")]
    System = 0,

    // ReSharper disable once BadEmptyBracesLineBreaks
    [EnumMember(Value = @"UserDefined")]
    [Description(@"User (agency) defined configs")]
    Public = 1,

    // ReSharper disable once BadEmptyBracesLineBreaks
    [EnumMember(Value = @"Private")]
    [Description(@"Personal user (agency) defined configs")]
    Private = 2
}
