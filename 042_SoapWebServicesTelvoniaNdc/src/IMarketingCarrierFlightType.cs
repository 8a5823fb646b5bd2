namespace SoapWebServices.Telvonia.Ndc {
    /// <summary>
    /// Marketing carrier of a flight segment.
    /// </summary>
    public interface IMarketingCarrierFlightType : ICarrierFlightType {
    }
}
