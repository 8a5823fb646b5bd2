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
    Read = 5,
    Booking = 6,
    Other = 7,
    None = 8,
    Update = 9,
    NonTransactional = 10,
    Write = 11,
    Enter = 12,
    Create = 13,
    Book = 14,
    INT = 15,
    Unknown = 16,
    ReadOnly = 17,
    Normal = 18,
    Get = 19,
    W = 20,
    Generic = 21,
    Command = 22,
    Writing = 23,
    Info = 24,
    Pnr = 25,
    UpdatePNR = 26,
    GetData = 27,
    Support = 28,
    SearchingOnly = 29,
    CrypticCommand = 30,
    Exit = 31,
    GdsScreen = 32,
    Output = 33,
    Command_Cryptic = 34,
    GetBooking = 35,
    ReadInformation = 36,
    BookingFunction = 37,
    Question = 38,
    LockBookingFile = 39,
    Modify = 40,
    ADD = 41,
    WriteMultiple = 42,
    SaveBooking = 43,
    BIG = 44,
    BOOKING = 45,
    ReadCommand = 46,
    ReservationRelated = 47,
    Air = 48,
    DeleteBookingPart = 49,
    Segment = 50,
    Cancel = 51,
    TicketingFunction = 52,
    Reprice = 53,
    Undefined = 54,
    OrderCancel = 55,
    ReadWrite = 56,
    BookingModification = 57,
    AddRemark = 58,
    Execute = 59,
    Cryptic = 60,
    Modification = 61,
    Retrieve = 62,
    EmdRefundCryptic = 63,
    EndTransaction = 64,
    InfoRequest = 65,
    Request = 66,
    ForbiddenForAgentsUnSellable = 67,
    Transaction = 68,
    PAC = 69,
    PassengerDetails = 70,
    CommonRQ = 71,
    Refund = 72,
    Reading = 73,
    Parsing = 74,
    Direct = 75,
    ReadOnlyCommand = 76,
    CustomCommand = 77,
    ModifyBook = 78,
    GET = 79,
    AirRefund = 80,
    GetTicketRefundInfo = 81,
    BookingTicket = 82,
    Reuse = 83,
    READ = 84,
    TicketRefund = 85,
    WriteSingle = 86,
    Pricing = 87,
    GeneratePayment = 88,
    CommonOrAgreement = 89,
    Read_2 = 90,
    Read_1 = 91,
    Search = 92,
    Allowed = 93,
    CreateAirSearch = 94,
    MainActiveUnsafe = 95,
    PRO = 96,
    // the names below are used by callers in this tree
    OrderCreate = 97,
    // signing out changes no booking; ignoring is resetting the changes
    End = NoBookingChanges,
    Ignore_3 = ResetChanges,
}
