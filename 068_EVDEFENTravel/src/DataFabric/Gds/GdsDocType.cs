using System.ComponentModel;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// Document kind: a ticket or an ancillary revenue document.
/// </summary>
public enum GdsDocType
{
    [Description("Ticket")]
    Ticket,

    [Description("Ancillary Revenue Document")]
    Emd,
    // EMD and Sales are names used by callers in this tree
    EMD = Emd,
    Sales = 2,
    Voided = 3,
    VoidExchange = 4,
}
