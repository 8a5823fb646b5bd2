using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace EVDEFEN.Travel.DataFabric.Gds;

[Flags, SuppressMessage(@"ReSharper", @"BadControlBracesLineBreaks")]
public enum GdsBookingPartEnum
{
    /// <summary>
    /// Undefined is an alias of All (127), not zero, so the default read parameter in
    /// IGdsSessionCaching reads every part.
    /// </summary>
    Undefined = All,

    None = 0,

    [Description("Header, Passengers, Remarks, etc.")]
    MainPart = 1 << 0,

    [Description("Masks")]
    Masks = 1 << 1,

    [Description(""), Browsable(false)]
    Tickets = 1 << 2,

    [Description(""), Browsable(false)]
    ScheduleChanges = 1 << 3,

    [Description(""), Browsable(false)]
    Segments = 1 << 4,

    [Description(""), Browsable(false)]
    Ttl = 1 << 5,

    [Description(""), Browsable(false)]
    OptionalServices = 1 << 6,

    /// <summary>
    /// Presets name the parts read for each workflow step. ScheduleChanges appears only in
    /// AcceptScheduleChanges and All.
    /// </summary>
    BeforeIssueTicket = MainPart | Masks | Tickets | Segments,
    AfterRebook = MainPart | Masks | Segments | Ttl,

    AcceptScheduleChanges = MainPart | Ttl | ScheduleChanges | Segments | Masks,

    AllClientChanges = MainPart | Ttl | Masks | OptionalServices | Tickets | Segments,

    All = MainPart | Ttl | Masks | OptionalServices | Tickets | ScheduleChanges | Segments
}
