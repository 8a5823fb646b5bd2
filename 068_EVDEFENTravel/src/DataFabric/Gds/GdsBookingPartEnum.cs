using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace EVDEFEN.Travel.DataFabric.Gds;

[Flags, SuppressMessage(@"ReSharper", @"BadControlBracesLineBreaks")]
public enum GdsBookingPartEnum : long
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
    Parse = None,
    // the names below are used by callers in this tree
    SSR = Ssr,
    ssr = Ssr,
    itinerary = Itinerary,
    Pnr = PNR,
    // the names below are used by callers in this tree
    // no code in this tree reads the flags below: they have no effect here
    ActionHistoryRemarks = 0,
    GeneralRemarks = 0,
    AllBasic = 0,
    AllChanged = 0,
    OwnFields = 0,
    Payments = 0,
    Stat = 0,
    Services = 0,
    accounting = 0,
    BothBooking = 0,
    EmdCoupons = 0,
    Owner = 0,
    Booking = 0,
    Contacts = 0,
    HostSegments = 0,
    TktTimeLimit = 0,
    FrequentFlyer = 0,
    Ticketable = 0,
    Air = 0,
    VoidTicket = 0,
    DataFabric = 0,
    passenger = 0,
    contact = 0,
    seat = 0,
    meal = 0,
    Essential = 0,
    AnyModified = 0,
    Remark = 0,
    RetentionSegment = 0,
    PriceQuote = 0,
    Refund = 0,
    Common = 0,
    Fare = 0,
    Fees = 0,
    Queues = 0,
    ETicketData = 0,
    PricingData = 0,
    ElementSeparation = 0,
    TravelerInformation = 0,
    Processing = 0,
    Transfer = 0,
    CustomerName = 0,
    ReceivedFrom = 0,
    AAA = 0,
    PriceUsageProvidedParts = 0,
    Segment = 0,
    PQs = 0,
    TourCode = 0,
    FareData = 0,
    Stored = 0,
    Name = 0,
    Pq = 0,
    PQ = 0,
    History = 0,
    Reservation = 0,
    FareOut = 0,
    Optimization = 0,
    PriceData = 0,
    TatooCodes = 0,
    BOOKING_SEGMENTS = 0,
    BOOKING_RETFOP = 0,
    PTD = 0,
    CarRental = 0,
    RestoreSegment = 0,
    VoluntaryRefundInformation = 0,
    Messages = 0,
    FarePricing = 0,
    ChangeAllParts = 0,
    Order = 0,
    EKTickets = 0,
    AirlineAdviceCodeRemarks = 0,
    ForceReadItineraryHistory = 0,
    ReadAll = 0,
    Basic = 0,
    Plus = 0,
    AccountingLines = 0,
    Local = 0,
    // the names below are used by callers in this tree
    General = 2147483648,
    Pricing = 4294967296,
    GdsFlightSegments = 8589934592,
    Baggage = 17179869184,
    Info = 34359738368,
    ForceItineraryHistoryRead = 68719476736,
    // the names below are used by callers in this tree
    GdsCurrentPriceInfo = 137438953472,
    Ticketing = 274877906944,
}
