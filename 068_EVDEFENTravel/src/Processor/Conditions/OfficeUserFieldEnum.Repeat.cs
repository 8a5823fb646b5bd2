/*
 * Office or user a condition checks. Here TicketingOffice is 3, while in OfficeFieldEnum it is 1,
 * so convert between the two by name.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum OfficeUserFieldEnum
{
    [Description("В записи")]
    CreatingOffice,

    [Description("Агент, сформировавший PNR")]
    CreatingUser,

    [Description("Ответственный за PNR (Responsible Office ID)")]
    ResponsibleOffice,

    [Description(@"Агент, выписавший хотя бы 1 билет")]
    TicketingOffice
}
