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
    // names that mean an existing member are its aliases
    Passengers = MainPart,
    PNR = 256,
    AllBookingParts = All,
    CommonAll = All,
    ALL = All,
    Itinerary = 2048,
    TicketScreens = Tickets,
    PassengerNameRecord = Masks,
    Any = All,
    Seats = 32768,
    FlightSegments = Segments,
    TST = Masks,
    Unknown = Undefined,
    Const = Masks,
    Event = Tickets,
    Ssr = Tickets,
    Full = All,
    Fares = Masks,
    Remarks = MainPart,
    Nothing = None,
    TicketingPart = Tickets,
    TicketCoupons = Tickets,
    PriceQuotes = Masks,
    AllParts = All,
    EPD = 536870912,
    AllOtherPnrElements = 1073741824,
    NONE = None,
    Parse = None,
    Header = MainPart,
    Entire = All,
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
    TktTimeLimit = Ttl,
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
    ForceReadItineraryHistory = ForceItineraryHistoryRead,
    ReadAll = 0,
    Basic = 0,
    Plus = 0,
    AccountingLines = 0,
    Local = 0,
    // the names below are used by callers in this tree
    General = 2147483648,
    Pricing = Masks,
    GdsFlightSegments = Segments,
    Baggage = 17179869184,
    Info = MainPart,
    ForceItineraryHistoryRead = 68719476736,
    // the names below are used by callers in this tree
    GdsCurrentPriceInfo = Masks,
    Ticketing = 274877906944,
    // used by 026 EVDEFEN.Travel.Travelport (the uAPI functions)
    FullBookingEnum = All,
}
