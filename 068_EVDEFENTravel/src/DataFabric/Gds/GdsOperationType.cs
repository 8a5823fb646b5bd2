/*
 * Kinds of GDS operation. The first eleven, AllPausable (0) to HxStatusRestore (10), carry display
 * names, and HxStatusRestore is hidden from property editors by Browsable(false).
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.DataFabric.Gds;

public enum GdsOperationType
{
    [Description(@"Все")]
    AllPausable,

    [Description("Check-in информация")]
    APIS,

    [Description("TKT ремарки")]
    Ticketing,

    [Description("Оптимизация")]
    Optimization,

    [Description("Перебронирование в другой офис")]
    RebookInNonTicketingPcc,

    [Description("Аннулирование")]
    TicketVoid,

    [Description("Возврат билета")]
    TicketRefund,

    [Description("Ancillary Revenue аннуляция")]
    EmdRefund,

    [Description("Запись договоренности по PNR")]
    ZenbeviaWrite,

    [Description("Смена типа билета (ET, Exchange)")]
    TicketExchange,

    [Description(@"Восстановление статусов"), Browsable(false)]
    HxStatusRestore,
    // the names below are used by callers in this tree
    Rebook = 11,
    /// <summary>
    /// Rebook at 11 and the values through Pricing at 28 continue straight after HxStatusRestore,
    /// so none collides with a described member.
    /// </summary>
    Transaction = 12,
    ApplyPassport = 13,
    Refund = 14,
    Commit = 15,
    RemovePq = 16,
    AcceptScChanges = 17,
    ChangeReservation = 18,
    Itinerary = 19,
    StorageRequest = 20,
    CommitAndSendNotification = 21,
    QueueAnotherPcc = 22,
    SingleBooking = 23,
    BeforeCommitBook = 24,
    OtherLong = 25,
    ETRfndAdd = 26,
    Exchange = 27,
    Pricing = 28,
    // used by 026 EVDEFEN.Travel.Travelport (the Galileo, Apollo and Worldspan cryptic functions)
    ChangeSegmentsClass = Rebook,
    OpCommitted = Commit,
    OptimizeFarePrice = Optimization,
    // used by 026 EVDEFEN.Travel.Travelport (the uAPI functions)
    BestPqCommitSearch = 29,
}
