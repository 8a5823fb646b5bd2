/*
 * Records hold a request to add an optional service for one passenger and segment, and the outcome
 * of that request. The outcome repeats every request field and adds an error text.
 */
namespace EVDEFEN.Travel.DataFabric.Gds;

public record TakeOptionalServiceRequest(
    string PaxTattoo, 
    string SegmentTattoo, 
    OptionalServiceTypeEnum ServiceType, 
    string Quantity, 
    string SupplierCode, 
    string SsrCode, 
    string RficCode, 
    string RficSubcode, 
    string? Name);

public record TakeOptionalServiceResult(
    string PaxTattoo, 
    string SegmentTattoo, 
    OptionalServiceTypeEnum ServiceType, 
    string Quantity, 
    string SupplierCode, 
    string SsrCode, 
    string RficCode, 
    string RficSubcode, 
    string? Name, 
    string? Error) 
    : TakeOptionalServiceRequest(PaxTattoo, 
      SegmentTattoo, ServiceType, Quantity, SupplierCode, SsrCode, RficCode, RficSubcode, Name)
{
    /// <summary>
    /// Builds a result from a request plus an error, so the request's nine fields need not be
    /// passed one by one.
    /// </summary>
    public TakeOptionalServiceResult(
        TakeOptionalServiceRequest serviceRequest, string? error) 
    : this(serviceRequest.PaxTattoo, serviceRequest.SegmentTattoo, 
      serviceRequest.ServiceType, serviceRequest.Quantity, 
      serviceRequest.SupplierCode, serviceRequest.SsrCode, 
      serviceRequest.RficCode, serviceRequest.RficSubcode, 
      serviceRequest.Name, error) 
    {}
}

/// <summary>
/// Pairs the per-request results with a history event that may be null.
/// </summary>
public record TakeOptionalServiceResults(
    TakeOptionalServiceResult[] Results,
    EVDEFEN.Processor.History.HistoryEvent? ErrorHistoryEvent);
