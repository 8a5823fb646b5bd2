/*
 * Where an action takes its office ID: set by hand, the office of the last PNR activity, the TK
 * office (falling back to that office), the creating office, or the responsible office.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Actions;

public enum OfficeIdSourceEnum
{
    [Description(@"Установленный вручную"), Browsable(false)]
    Manual,
    [Description(@"Office ID с которого была последняя активность в PNR")]
    Operational,
    [Description(@"TK OFFICE, а если он не указан, то офис с которого была последняя активность в PNR")]
    Ticketing,
    [Description(@"OFFICE, сформировавший PNR")]
    Creating,
    [Description(@"Офис ответственный за PNR (Responsible Office ID)")]
    Responsible,
}
