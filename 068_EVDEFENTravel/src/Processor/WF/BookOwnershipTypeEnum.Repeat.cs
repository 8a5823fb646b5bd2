/*
 * Flags for which booking owners count: the booking author, the ticketing office and the
 * authorised agent. All is 7, and None (zero) means ownership does not matter.
 */
using System;
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.WF;

[Flags]
public enum BookOwnershipTypeEnum
{
    [Description(@"Не имеет значения")]
    None = 0,
    [Description(@"Автор брони")]
    QueueingOffice = 1 << 0,
    [Description(@"Выписыватель билетов")]
    TicketingOffice = 1 << 1,
    [Description(@"Авторизованный Агент")]
    OptionElementId = 1 << 2,
    All = QueueingOffice | TicketingOffice | OptionElementId
}
