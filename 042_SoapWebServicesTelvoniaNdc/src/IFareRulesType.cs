/*
 * Fare rules, exposing the ticketing terms and references.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IFareRulesType {
        string refs { get; set; }
        IFareRulesTypeTicketing Ticketing { get; }
    }
}
