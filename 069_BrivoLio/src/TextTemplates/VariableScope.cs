namespace BrivoLio.TextTemplates;

/// <summary>
/// Defines where a variable can be used. Scopes can be combined with the bitwise OR operator.
/// </summary>
[Flags]
[SettingAllowedValues()]
public enum VariableScope
{
    /// <summary>
    /// No scope defined. The variable's usage scope is indeterminate.
    /// </summary>
    Undefined = 0x000,
    /// <summary>
    /// Variable usable in email templates. As a type, identifies the variable as an email address.
    /// </summary>
    Email = 0x001,
    /// <summary>
    /// Variable usable in remark templates. As a type, identifies the variable as remark text.
    /// </summary>
    Remark = 0x002,
    /// <summary>
    /// Variable usable in support templates. As a type, identifies the variable as plain text support data.
    /// </summary>
    Support = 0x004,
    /// <summary>
    /// Variable usable in HTTP notification templates. As a type, identifies the variable as an HTTP notification value.
    /// </summary>
    HttpNotification = 0x008,
    /// <summary>
    /// Variable usable in export templates.
    /// </summary>
    Export = 0x010,
    /// <summary>
    /// Variable usable in reporting segments.
    /// </summary>
    Segments = 0x020,
    /// <summary>
    /// Variable that describes a scheme instance (its scheme, its notification).
    /// </summary>
    SchemeInstance = 0x040,
    /// <summary>
    /// Variable that describes the processed object itself.
    /// </summary>
    Object = 0x080,
    /// <summary>
    /// Variable that describes the work item being processed.
    /// </summary>
    WorkItem = 0x100,
    /// <summary>
    /// Variable that describes the booking being processed.
    /// </summary>
    Booking = 0x200,
    /// <summary>
    /// Variable that describes a user (the client or agent addressed).
    /// </summary>
    User = 0x400,
    // the names below are used by callers in this tree
    AllMailingAndPages = 2048,
    StructForDateOrder = 4096,
    SegmentVariable = 8192,
    ProcessedData = 16384,
    Passenger = 32768,
    GLOBAL = 65536,
    Mutable = 131072,
    Stream = 262144,
    Client = 524288,
    Global = 1048576,
    Generic = 2097152,
    Public = 4194304,
    UsedInSignaturesServiceChargeCalculation = 8388608,
    Plan = 16777216,
    Data = 33554432,
    History = 67108864,
    Ticket = 134217728,
    BKGSegment = 268435456,
    Unknown = Undefined,
    Backend = 536870912,
    Filter = 1073741824,
    // the names below are used by callers in this tree
    // no code in this tree reads the flags below: they have no effect here
    InsideCleanup = 0,
    Message = 0,
    BookingProcessing = 0,
    TicketProcessing = 0,
    ItineraryPlaneProcessing = 0,
    Task = 0,
    Common = 0,
    Program = 0,
    Employee = 0,
    TimeLimit = 0,
    Queue = 0,
    HOTEL = 0,
    SegmentListSeats = 0,
    PassengerFileScope = 0,
    BookingScope = 0,
    ReferredBookingScope = 0,
    FlightTemplate = 0,
    All = 0,
    OrderService = 0,
    Session = 0,
    Order = 0,
    ProcessStep = 0,
    Bundle = 0,
    Mailing = 0,
    Tagged = 0,
    // used by 055 EVDEFEN.Travel.Transfer: a field of a data-fabric object
    Entity = Object,
    // used by 102 EVDEFEN.Travel.Sherpa
    Contact = 0,
    StatementEnd = 0,
    // used by 092's variable API: no scope filter
    Any = Undefined,
}
