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

    All = MainPart | Ttl | Masks | OptionalServices | Tickets | ScheduleChanges | Segments,
    // the names below are used by callers in this tree
    Passengers = 128,
    PNR = 256,
    AllBookingParts = 512,
    CommonAll = 1024,
    ALL = All,
    Itinerary = 2048,
    TicketScreens = 4096,
    PassengerNameRecord = 8192,
    Any = 16384,
    Seats = 32768,
    FlightSegments = 65536,
    TST = 131072,
    Unknown = Undefined,
    Const = 262144,
    Event = 524288,
    Ssr = 1048576,
    Full = 2097152,
    Fares = 4194304,
    Remarks = 8388608,
    Nothing = 16777216,
    TicketingPart = 33554432,
    TicketCoupons = 67108864,
    PriceQuotes = 134217728,
    AllParts = 268435456,
    EPD = 536870912,
    AllOtherPnrElements = 1073741824,
    NONE = None,
    // the names below are used by callers in this tree
    SSR = Ssr,
    ssr = Ssr,
    itinerary = Itinerary,
    Pnr = PNR,
}
