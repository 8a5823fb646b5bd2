/*
 * Office a condition checks: the record's office, or an agent that issued at least one ticket.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum OfficeFieldEnum
{
    [Description("В записи")]
    CreatingOffice,

    [Description(@"Агент, выписавший хотя бы 1 билет")]
    TicketingOffice
}
