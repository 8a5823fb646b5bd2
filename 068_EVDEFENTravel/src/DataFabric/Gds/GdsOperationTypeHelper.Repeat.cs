/*
 * Turns a GdsOperationType value into a readable label for display. Four members map to localized
 * GlobalStrings resources, seven others map to fixed English phrases, and any other value falls
 * back to the enum's own name.
 */
using EVDEFEN.I18n;

namespace EVDEFEN.Travel.DataFabric.Gds; 

public static class GdsOperationTypeHelper {
    
    public static string ToHumanString(this GdsOperationType value) {
        switch(value) {
            case GdsOperationType.AllPausable:
                return GlobalStrings.BookingPlaceTypeEnum_AllPausable;
            case GdsOperationType.APIS:
                return GlobalStrings.BookingPlaceTypeEnum_APIS;
            case GdsOperationType.Ticketing:
                return GlobalStrings.BookingPlaceTypeEnum_Ticketing;
            case GdsOperationType.Optimization:
                return GlobalStrings.BookingPlaceTypeEnum_Optimization;
            // From this case on, the labels are hard-coded English text and are not looked up in
            // GlobalStrings like the cases above.
            case GdsOperationType.RebookInNonTicketingPcc:
                return "rebook in non-ticketing PCC";
            case GdsOperationType.TicketVoid:
                return "the ticket was voided";
            case GdsOperationType.TicketRefund:
                return "the ticket was refunded";
            case GdsOperationType.EmdRefund:
                return "the EMD was refunded";
            case GdsOperationType.ZenbeviaWrite:
                return "ZENBEVIA was entered";
            case GdsOperationType.TicketExchange:
                return "the ticket was exchanged";
            case GdsOperationType.HxStatusRestore:
                return "segment with HX status recovered";
            // The fallback covers any member not listed, so the method never throws. It returns
            // the identifier name, or the number as text for a value cast from an undefined
            // integer.
            default:
                return value.ToString();
        }
    }
}
