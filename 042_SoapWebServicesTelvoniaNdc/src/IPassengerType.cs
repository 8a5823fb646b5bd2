/*
 * A passenger keyed by PassengerID, with a PTC code, individual details, identity documents,
 * citizenship and residence countries, and profile data. Contact info and any infant are linked by
 * reference string, and ProfileConsentIndicatorSpecified marks whether consent was sent.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IPassengerType {
        string CitizenshipCountryCode { get; set; }
        string ContactInfoRef { get; set; }
        IIdentityDocumentType[] IdentityDocument { get; }
        IIndividualType Individual { get; }
        string InfantRef { get; set; }
        object Item { get; set; }
        string PassengerID { get; set; }
        bool ProfileConsentIndicator { get; set; }
        bool ProfileConsentIndicatorSpecified { get; set; }
        string ProfileID { get; set; }
        string PTC { get; set; }
        string ResidenceCountryCode { get; set; }
    }
}
