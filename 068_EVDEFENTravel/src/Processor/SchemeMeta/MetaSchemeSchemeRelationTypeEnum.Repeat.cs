/*
 * How one scheme relates to another in a meta-scheme: Start or Stop, or the Starter and Breaker
 * roles, which Browsable(false) keeps out of property editors.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.SchemeMeta;

[SuppressMessage(@"ReSharper", @"BadEmptyBracesLineBreaks")]
public enum MetaSchemeSchemeRelationTypeEnum
{
    [Description("Start")]
    Start,
    [Description("Stop")]
    Stop,
    // ReSharper disable once BadEmptyBracesLineBreaks
    [Description("Starter"), Browsable(false)]
    Starter,
    // ReSharper disable once BadEmptyBracesLineBreaks
    [Description("Breaker"), Browsable(false)]
    Breaker
}
