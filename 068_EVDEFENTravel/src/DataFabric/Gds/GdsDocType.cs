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
    // the names below are used by callers in this tree
    EMD = Emd,
    Sales = 2,
    // used by 026 EVDEFEN.Travel.Travelport (the Galileo, Apollo and Worldspan cryptic functions)
    Voided = 3,
    VoidExchange = 4,
}
