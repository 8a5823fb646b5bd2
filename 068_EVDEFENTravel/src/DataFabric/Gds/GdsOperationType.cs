using System.ComponentModel;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// Operations that can be paused; AllPausable is zero. HxStatusRestore is hidden from lists.
/// </summary>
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
    HxStatusRestore
}
