using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// Mode of a session function. Only CommitChanges is browsable.
/// </summary>
[SuppressMessage(@"ReSharper", @"BadEmptyBracesLineBreaks")]
public enum GdsFunctionTypeEnum
{
    // ReSharper disable once BadEmptyBracesLineBreaks
    [Description(@"Нет изменении, без коммита"), Browsable(false)]
    NoBookingChanges,

    // ReSharper disable once BadEmptyBracesLineBreaks
    [Description(@"Инициация изменении, без коммита"), Browsable(false)]
    ChangeBooking,

    [Description(@"Сохранить изменения")]
    CommitChanges,

    // ReSharper disable once BadEmptyBracesLineBreaks
    [Description(@"Отменить все изменении, без коммита"), Browsable(false)]
    ResetChanges,

    // ReSharper disable once BadEmptyBracesLineBreaks
    [Description(@"Инициация изменении, с последующим коммитом"), Browsable(false)]
    ChangeWithPossibleAutoCommit,
    // the names below are used by callers in this tree
    // names that mean an existing member are its aliases
    Read = NoBookingChanges,
    Booking = 6,
    Other = 7,
    None = 8,
    Update = ChangeBooking,
    NonTransactional = NoBookingChanges,
    Write = ChangeBooking,
    Enter = 12,
    Create = 13,
    Book = 14,
    INT = ChangeWithPossibleAutoCommit,
    Unknown = 16,
    ReadOnly = 17,
    Normal = 18,
    Get = 19,
    W = 20,
    Generic = NoBookingChanges,
    Command = 22,
    Writing = 23,
    Info = NoBookingChanges,
    Pnr = 25,
    UpdatePNR = 26,
    GetData = NoBookingChanges,
    Support = NoBookingChanges,
    SearchingOnly = 29,
    CrypticCommand = 30,
    Exit = ResetChanges,
    GdsScreen = 32,
    Output = 33,
    Command_Cryptic = 34,
    GetBooking = 35,
    ReadInformation = NoBookingChanges,
    BookingFunction = 37,
    Question = ChangeBooking,
    LockBookingFile = 39,
    Modify = CommitChanges,
    ADD = ChangeBooking,
    WriteMultiple = ChangeWithPossibleAutoCommit,
    SaveBooking = CommitChanges,
    BIG = ChangeBooking,
    BOOKING = NoBookingChanges,
    ReadCommand = 46,
    ReservationRelated = 47,
    Air = 48,
    DeleteBookingPart = ChangeBooking,
    Segment = ChangeBooking,
    Cancel = ResetChanges,
    TicketingFunction = ChangeWithPossibleAutoCommit,
    Reprice = NoBookingChanges,
    Undefined = 54,
    OrderCancel = ChangeBooking,
    ReadWrite = ChangeBooking,
    BookingModification = ChangeBooking,
    AddRemark = ChangeBooking,
    Execute = 59,
    Cryptic = 60,
    Modification = ChangeBooking,
    Retrieve = 62,
    EmdRefundCryptic = 63,
    EndTransaction = CommitChanges,
    InfoRequest = NoBookingChanges,
    Request = 66,
    ForbiddenForAgentsUnSellable = ResetChanges,
    Transaction = ChangeBooking,
    PAC = 69,
    PassengerDetails = ChangeBooking,
    CommonRQ = NoBookingChanges,
    Refund = 72,
    Reading = 73,
    Parsing = 74,
    Direct = ChangeBooking,
    ReadOnlyCommand = 76,
    CustomCommand = ChangeBooking,
    ModifyBook = ChangeBooking,
    GET = NoBookingChanges,
    AirRefund = 80,
    GetTicketRefundInfo = NoBookingChanges,
    BookingTicket = ChangeWithPossibleAutoCommit,
    Reuse = ChangeBooking,
    READ = NoBookingChanges,
    TicketRefund = 85,
    WriteSingle = 86,
    Pricing = 87,
    GeneratePayment = 88,
    CommonOrAgreement = ChangeBooking,
    Read_2 = 90,
    Read_1 = 91,
    Search = NoBookingChanges,
    Allowed = 93,
    CreateAirSearch = 94,
    MainActiveUnsafe = 95,
    PRO = 96,
    // the names below are used by callers in this tree
    OrderCreate = ChangeBooking,
    // signing out changes no booking; ignoring is resetting the changes
    End = NoBookingChanges,
    Ignore_3 = ResetChanges,
}
