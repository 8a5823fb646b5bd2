/*
 * Ticketing terms: endorsements, instant purchase, and a ticketless flag whose presence
 * TicketlessIndSpecified records.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IFareRulesTypeTicketing {
        string[] Endorsements { get; set; }
        string InstantPurchase { get; set; }
        bool TicketlessInd { get; set; }
        bool TicketlessIndSpecified { get; set; }
    }
}
