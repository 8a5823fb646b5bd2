/*
 * Holds the service offers for one passenger tattoo and finds the offer that answers a
 * take-service request.
 */
using System.Diagnostics.CodeAnalysis;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.OptionalService;

public record PaxServiceOffers(string PaxTattoo, ServiceOffer[] ServiceOffers)
{
    public bool TryGetOffer(TakeOptionalServiceRequest optionalServiceRequest,
        [NotNullWhen(true)] out ServiceOffer? serviceOffer)
    {
        // All five fields must match with ==, with no comparer as in the tattoo lookups; if
        // several offers match, the first in array order wins, and no match yields false with a
        // null offer.
        serviceOffer = ServiceOffers.FirstOrDefault(x => optionalServiceRequest.ServiceType == x.ServiceType &&
                                                         optionalServiceRequest.SupplierCode == x.SupplierCode &&
                                                         optionalServiceRequest.RficCode == x.RficCode &&
                                                         optionalServiceRequest.RficSubcode == x.RficSubcode &&
                                                         optionalServiceRequest.SsrCode == x.SsrCode);

        return serviceOffer != null;
    }
}
