using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Options;
using System.Collections.Immutable;
using System.Data.Common;
using System.Runtime.CompilerServices;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.Common.Contracts.AirTicketingService;
using EVDEFEN.Travel.Travelport.Common.Contracts.CommonService;
using EVDEFEN.Travel.Travelport.Common.Contracts.LowFareSearchService;
using EVDEFEN.Travel.Travelport.Common.Contracts.SDSService;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.NonAir.Common;
using webservices.travelport;
using Newtonsoft.Json;

#nullable enable
namespace EVDEFEN.Travel.Travelport.DataFabric.Gds;

public abstract partial class UapiSessionBase : GdsSessionOptimization, IGdsSessionCaching<UniversalRecord>
{
#if false // TakeOptionalService: nothing calls it, and it is built on FillData, Uapi.RequestReservationOptionalServicesAsync and the tech-session headers, which stand nowhere
    /// <summary>
    /// Errors are never thrown; they are reported in the result.
    /// </summary>
    public async Task<TakeOptionalServiceResult> TakeOptionalService(
        TakeOptionalServiceRequest request, CancellationToken cancellationToken = default)
    {
        try
        {
            var fillDataResult = await this.FillData(cancellationToken);

            // The error text falls back from the FillData error, to the last command error, to a
            // generic message.
            if (fillDataResult.CurrentReservationLocatorCode is null)
            {
                // We had no current reservation
                return new(request, fillDataResult.ErrorMessage ?? LastCommandError ?? "Could not request optional service.");
            }

            await Uapi.RequestReservationOptionalServicesAsync(
                new()
                {
                    ReservationLocator = fillDataResult.CurrentReservationLocatorCode,
                    OptionalServicesRequests = new OptionalServiceRequest[]
                    {
                        new()
                        {
                            Pricing = new()
                            {
                                Currency = "EUR"
                            },
                            SupplierCode = request.SupplierCode,
                            ServiceDetails = new ServiceDetails
                            {
                                FreeText = $"{string.Join(", ", request.OptionalServices)}",
                                FreeTextType = ServiceDetailType.FreeText
                            }
                        }
                    },
                },
                this.TechSessionHeader,
                this.AnonymousPointOfSaleHeader );

            // Success means only that the request was sent; the reply is not inspected.
            return new(request);
        }
        catch (Exception ex)
        {
            LastCommandError = $"Requesting optional service failed: {ex.Message}";
            LogError(ex, "Submitting Optional Services Service Request Failed");
            return new(request, LastCommandError ?? ex.Message);
        }
    }
#endif

#if false // GetTicket: nothing calls it, and it is built on AirRetrieveDocumentRsp_GetTicketReply and AirRetrieveDocumentRspGetTicketReplyFunction, which stand nowhere
    public async Task<AirRetrieveDocumentRsp_GetTicketReply?> GetTicket(
        DataContext context, GdsTicket ticket, CancellationToken ct = default)
    {
        var eTicket = ticket.ETicketNumber;
        // A ticket without an e-ticket number returns null without calling the service, the same
        // result as a failure.
        if (string.IsNullOrEmpty(eTicket))
        {
            return null;
        }
        try
        {
            var function = new AirRetrieveDocumentRspGetTicketReplyFunction(
            this,
            new()
            {
                DocumentSelection = new()
                {
                    TicketNumber = eTicket,
                },
                TargetBranch = UapiTargetBranch,
                AuthorizedBy = "user"
            });
            var result = await function.ExecuteAsync(request: ticket.Booking.Gds, ct);
            // The customer is the first booking whose Gds equals the first ticketed passenger's
            // last name, a slash and the first-name initial, e.g. "SMITH/J". When none matches,
            // IDCustomer is set to null.
            var customer = await context.Bookings.FirstOrDefaultAsync(c => c.Gds == result.TicketFulfillment[0].PassengerName.LastName + "/" + result.TicketFulfillment[0].PassengerName.FirstName[0]);
            ticket.IDCustomer = customer?.IDCustomer;
            // Only the first form of payment of the first fulfillment is recorded, or null when
            // the reply has none.
            ticket.FormOfPaymentType = result.TicketFulfillment[0].FormOfPayment?[0].FormType ?? null;
            return result;
        }
        catch (Exception exception)
        {
            // Any failure, including a reply without fulfillments, ends here with null. Ticket
            // fields assigned before the failure stay assigned.
            this.LogError(exception, "GetTicket from Travelport has failed.");
            return null;
        }
    }
#endif
}
