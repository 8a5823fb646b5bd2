/*
 * One priced fare component: its basis, rules, parameters, price, ticket designator and covered
 * segments. PriceClassRef links it to a price class and is the only settable member.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IFareComponentType {
        IFareComponentTypeFareBasis FareBasis { get; }
        IFareRulesType FareRules { get; }
        IFareComponentTypeParameters Parameters { get; }
        IFarePriceDetailType Price { get; }
        string PriceClassRef { get; set; }
        IFareComponentTypeSegmentRefs SegmentRefs { get; }
        ITicketDesignatorType TicketDesig { get; }
    }
}
