namespace SoapWebServices.Telvonia.Ndc {
    /// <summary>
    /// Operating carrier of a flight segment.
    /// </summary>
    public interface IOperatingCarrierFlightType : ICarrierFlightType {
    }
}
