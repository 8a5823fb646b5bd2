/*
 * Ticketing PCC source: none, the PNR creation PCC, or the PNR owner PCC.
 */
namespace EVDEFEN.Travel.Processor.WF;

public enum TicketingPccSelectorEnum
{
    None,

    PnrCreationPcc,

    PnrOwnerPcc,
}
