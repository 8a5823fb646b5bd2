/*
 * Extends the airline ID contract with a settable display name.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IBookingReferenceTypeAirlineID : IAirlineID_Type {
        string Name { get; set; }
    }
}
