/*
 * Defines the request and result records for taking optional services and seats. Each result
 * record inherits its request's fields and adds an Error string. Its extra constructor builds the
 * result from an existing request plus an error. Each plural record pairs an array of results with
 * a HistoryEvent.
 */
using EVDEFEN.DictSync.Dictionary.RFIC;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds;

public record TakeOptionalServiceRequest(string PaxTattoo, string SegmentTattoo, OptionalServiceTypeEnum ServiceType,
    string Quantity, string SupplierCode, string SsrCode, string RficCode, string RficSubcode, string Name,
    bool? IsPrivate);

public record TakeOptionalServiceResult(string PaxTattoo, string SegmentTattoo, OptionalServiceTypeEnum ServiceType,
    string Quantity, string SupplierCode, string SsrCode, string RficCode, string RficSubcode, string Name,
    bool? IsPrivate, string Error) : TakeOptionalServiceRequest(PaxTattoo, SegmentTattoo, ServiceType, Quantity,
    SupplierCode, SsrCode, RficCode, RficSubcode, Name, IsPrivate)
{
    /// <summary>
    /// Copies every request field in order. A null Name becomes an empty string, so results built
    /// here never carry a null Name, while other strings may stay null.
    /// </summary>
    public TakeOptionalServiceResult(TakeOptionalServiceRequest serviceRequest, string error)
        : this(serviceRequest.PaxTattoo, serviceRequest.SegmentTattoo, serviceRequest.ServiceType,
            serviceRequest.Quantity, serviceRequest.SupplierCode, serviceRequest.SsrCode, serviceRequest.RficCode,
            serviceRequest.RficSubcode, serviceRequest.Name ?? "", serviceRequest.IsPrivate, error)
    {
    }
}

public record TakeOptionalServiceResults(TakeOptionalServiceResult[] Results, HistoryEvent ErrorHistoryEvent);

public record TakeSeatRequest(string PaxTattoo, string SegmentTattoo, int Row, char Place);

public record TakeSeatResult(string PaxTattoo, string SegmentTattoo, int Row, char Place, string Error) : TakeSeatRequest(PaxTattoo, SegmentTattoo,
    Row, Place)
{
    /// <summary>
    /// Copies all four seat fields unchanged.
    /// </summary>
    public TakeSeatResult(TakeSeatRequest seatRequest, string error)
        : this(seatRequest.PaxTattoo, seatRequest.SegmentTattoo, seatRequest.Row, seatRequest.Place, error)
    {
    }
}

public record TakeSeatResults(TakeSeatResult[] Results, HistoryEvent ErrorHistoryEvent);
