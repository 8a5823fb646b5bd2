/*
 * A fare list entry keyed by ListKey that wraps one fare with its references.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IFareListFareGroup {
        IFareListFareGroupFare Fare { get; }
        string ListKey { get; set; }
        string refs { get; set; }
    }
}
