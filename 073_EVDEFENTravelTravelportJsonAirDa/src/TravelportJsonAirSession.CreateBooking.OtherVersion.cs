/*
 * Books a priced offer through a fixed sequence of workbench calls: create a workbench from the
 * price response, add travelers, optionally add a contact phone, contact info and email addresses,
 * then add the offers and commit. Each stage's status is checked before the next one runs, and a
 * failing stage ends the method with null. The create step's locator goes into every later
 * request. The add-traveler result's owner is passed to the middle stages, and the create result's
 * owner is passed to commit. After commit, a GdsBooking is built from the commit response, with
 * ticket numbers and copies of the phones and emails, and it may be replaced by a booking
 * retrieved by the same locator.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Kiota.Abstractions;
using EVDEFEN.Travel.DataFabric.Air;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;
using EVDEFEN.Travel.Logics.Air;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.TelvoniaKT.DataFabric.Gds;
using EVDEFEN.Travel.TelvoniaKT.DataFabric.Gds.Function;
using PhoneInfo = EVDEFEN.Travel.DataFabric.PhoneInfo;
using ReceiptInfo = EVDEFEN.Travel.DataFabric.ReceiptInfo;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Stateless.Function;
using FenvaTo.RestClient.Models;
using FenvaTo.RestClient;
using Thread = System.Threading.Thread;
using BelbeRix;
using FenvaTo.RestClient.Models.Request;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO.Compression;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Serialization;
using IdentityModel.Client;
using MoreLinq;
using Newtonsoft.Json;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;
using EVDEFEN.Airport;
using EVDEFEN.API.Internal;
using EVDEFEN.Common.EntityDefinition;
using EVDEFEN.Common.UniqueId;
using MivoNix.Client;
using BrivoLio;
using EVDEFEN.DictSync;
using EVDEFEN.Helper;
using EVDEFEN.Profile;
using EVDEFEN.Travel;
using EVDEFEN.Travel.Telvonia;
using EVDEFEN.Travel.Telvonia.Endpoints;
using EVDEFEN.Travel.Telvonia.Handlers.NdcAirSchedule;
using EVDEFEN.Travel.Telvonia.Models.Requests.Ndc.AirSchedule;
using EVDEFEN.Travel.Telvonia.Models.Responses.Ndc.AirSchedule;
using EVDEFEN.Travel.Telvonia.TgRequests.AirSchedule;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Ndc;
using EVDEFEN.Travel.DataFabric.Ndc.Helpers;
using EVDEFEN.Travel.DataFabric.ProxyInteract;
using EVDEFEN.Travel.DataFabric.ProxyInteract.AgntProv;
using EVDEFEN.Travel.DataFabric.ProxyInteract.Trip;
using EVDEFEN.Travel.DataFabric.ProxyInteract.UserSession;
using EVDEFEN.Travel.DataFabric.ProxyInteract.UserSession.UiDefault;
using EVDEFEN.Travel.DictionaryKey;
using EVDEFEN.Travel.DictionaryKey.Air;
using EVDEFEN.Travel.DictionaryKey.Ndc;
using EVDEFEN.Travel.DictionaryKey.Ndc.Air;
using EVDEFEN.Travel.DictionaryKey.Ndc.Air.Values;
using EVDEFEN.Travel.DictionaryKey.Ndc.DataFabric;
using EVDEFEN.Travel.DictionaryKey.Ndc.Flexi;
using EVDEFEN.Travel.DictionaryKey.Ndc.Gds;
using EVDEFEN.Travel.DictionaryKey.Values;
using EVDEFEN.Travel.Logging;
using EVDEFEN.Travel.Logging.Diagnostic;
using EVDEFEN.Travel.Logics.DictionaryKey;
using EVDEFEN.Travel.NdcAirSchedule;
using EVDEFEN.Travel.NdcAirSchedule.Handlers.MissedConnection;
using EVDEFEN.Travel.NdcAirSchedule.Models.Requests;
using EVDEFEN.Travel.OrderProd;
using EVDEFEN.Travel.Ticketing;
using EVDEFEN.Travel.TravelportKT.DataFabric.Stateless.Function;
using EVDEFEN.Travel.DataFabric.Gds.Entities;
using EVDEFEN.Travel.Ticketing.Util;
using EVDEFEN.Travel.DictionaryKey.Ndc.Gds.Values;
using EVDEFEN.Travel.TravelportKT.Api.TravelportBookingApi;
using EVDEFEN.Travel.TravelportKT.Api.TravelportPricingApi;
using EVDEFEN.Travel.TravelportKT.DataFabric.Gds;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Stateless;
using EVDEFEN.Travel.DataFabric.Interface;
using webservices.TravelportJsonAirKT.TravelportAirportApi;
using webservices.TravelportJsonAirKT.TravelportAirScheduleApi;
using EVDEFEN.Travel.Ticketing.Etickets;
using EVDEFEN.Travel.Ticketing.Config;
using EVDEFEN.Travel.Ticketing.Ndc;
using EVDEFEN.Travel.Ticketing.Ticketing;
using EVDEFEN.Common.RequestProxyKey;
using CommonInternal = BrivoLio.CommonInternal;
using Entities = EVDEFEN.Travel.Telvonia.Endpoints.Entities;
using ScheduleAvailabilityCriteria = EVDEFEN.Travel.Logics.Air.ScheduleAvailabilityCriteria;
using EmailInfo = EVDEFEN.Travel.DataFabric.EmailInfo;
using AddressInfo = EVDEFEN.Travel.DataFabric.AddressInfo;
using EVDEFEN.Travel.Telvonia.Handlers;
using EVDEFEN.Travel.DataFabric.Gds.Enums;
using EVDEFEN.Travel.DataFabric.Gds.Models;
using EVDEFEN.Travel.DataFabric.ProxyInteract.Api.TravelBoard;
using EVDEFEN.Travel.DataFabric.ProxyInteract.Api.TravelBoard.Values;
using EVDEFEN.Travel.TravelportJsonAir;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Models;
using EVDEFEN.Travel.TravelportKT.DataFabric;
using EVDEFEN.Travel.Ticketing.Transtion;
using EVDEFEN.Travel.TravelportTicketing;
using FenvaTo.RestClient.Models.TicketingRequest;
using EVDEFEN.Travel.TravelportKT.DataFabric.Gds.Function;
using EVDEFEN.Travel.TravelportTicketing.Models.Requests;
using Task = System.Threading.Tasks.Task;
using EVDEFEN.Travel.DataFabric.ProxyInteract.Api.Payments;
using EVDEFEN.Travel.Serilog.Sinks;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Models;
using EVDEFEN.Travel.Ticketing.Processing.Ndc;
using EVDEFEN.Travel.Ticketing.Amadeus;
using BelbeRix.Diagnostics;
using webservices.TravelportJsonAirKT.TravelportAirServiceApi;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds
{
    public partial class TravelportJsonAirSession : GdsSessionOptimization
    {
        /// <summary>
        /// Returns null as soon as any workbench stage reports failure; otherwise returns the
        /// booking built from the commit response, or the retrieved one when doRetrieveAfterCreated
        /// is set and retrieval succeeds.
        /// </summary>
        public override async Task<GdsBooking> CreateBooking(DataContext context, string priceResponseID, string priceOwner, string offerID,
            INdcOfferItemPaxes[] offerItemPaxes, GdsPassenger[] gdsPaxes, PhoneInfo[] phones, EmailInfo[] emails, 
            CancellationToken ct,
            Travel.Telvonia.DataFabric.Gds.NdcSeatAvailabilityResult.SeatOffer[] seats, string seatResponseID, string seatOfferID, string seatOwnerID,
            Travel.Telvonia.DataFabric.Gds.NdcServiceListResult.ServiceOffer[] serviceOffers, string serviceResponseID, string serviceOfferID, string serviceOwnerID,            
            bool doRetrieveAfterCreated,
            string cardId = null
            )
        {
           
            
            // Opens the workbench from the price response. The Owner on this result is kept and
            // passed to the commit call at the end.
            AirWorkbenchCreateFunction createFn = new AirWorkbenchCreateFunction();
            FunctionResultEx<ReservationResponseWrapper> createFnResult = await createFn.ExecuteWithResultExAndCancelAsync(
            context, priceResponseID, ct).ConfigureAwait(false);
            // Only an exact SUCCESS continues here; a warning status also returns null at this
            // stage.
            var createResult = createFnResult.Value.Result.Status;
            this.LogAuditTrace(context, $"Create result status: {createResult}.");
            if (createResult != ResultStatusEnum.SUCCESS)
            {
                return null;
            }

            // This workbench locator is sent with every following request and used for the final
            // retrieval. The returned GDS PNR is read separately from the commit response.
            string locator = createFnResult.Value.ReservationResponse.UniversalRecord.LocatorCode;
            
            // Travelers are mapped one by one with GdsMapper.Convert and sent under priceOwner.
            // The owner returned by this call is then used for the contact, email and offer
            // stages.
            AirWorkbenchAddTravelersFunction addTravelerFn = new AirWorkbenchAddTravelersFunction();
            FunctionResultEx<TravelerListResponseWrapper> addTravelerResult = await addTravelerFn.ExecuteWithResultExAndCancelAsync(
                context, priceOwner, new TravelerListRequestWrapper()
                {
                    Locator = locator,
                    Travelers = gdsPaxes.Select(GdsMapper.Convert).ToArray()
                }, ct).ConfigureAwait(false);
            var addTravelerStatus = addTravelerResult.Value.Result.Status;
            this.LogAuditTrace(context, $"Add Traveler result status: {addTravelerStatus}.");
            if (addTravelerStatus != ResultStatusEnum.SUCCESS)
            {
                return null;
            }
            var travelerGenIds = addTravelerResult.Value.TravelerListResponse.Travelers.Select(s => s.RequestedKey).ToArray();

            // These stay null or empty when nothing matches, and the optional contact, fax and
            // email stages below are then skipped.
            string[] contactPhone = null;
            string contactEmail = null;
            List<string> passengerEmail = [];
            List<string> documentEmail = [];
            string faxPhone = null;
            if (phones != null)
            {
                
                // Booking-contact phones take priority. For example, if the list holds only a
                // passenger-located phone and a fax, the fallback below picks the passenger phone.
                // Only the first entry is sent later.
                contactPhone = phones.Where(s => s.PhoneLocationInfo?.TypeCode == EVDEFEN.Travel.DataFabric.PhoneInfo.EnumPhoneLocationInfo_TypeCode
                    .PHONES_AND_EMAILS__BOOKING_CONTACT.GetOptionKey()).Select(s => s.Phone).ToArray();

                if (contactPhone.IsNullOrEmpty())
                {
                    contactPhone = phones.Where(s => s.PhoneLocationInfo?.TypeCode == EVDEFEN.Travel.DataFabric.PhoneInfo.EnumPhoneLocationInfo_TypeCode
                        .PHONES_AND_EMAILS__PASSENGER.GetOptionKey()).Select(s => s.Phone).ToArray();
                }

                // Fax is chosen by the phone's own TypeCode rather than its location type, so the
                // same phone can be both the contact phone and the fax. The first match wins.
                var faxPhones = phones.Where(s => s.TypeCode == EVDEFEN.Travel.DataFabric.PhoneInfo.EnumTypeCode
                    .FAX.GetOptionKey()).Select(s => s.Phone).ToArray();
                if (faxPhones != null && faxPhones.Any())
                {
                    faxPhone = faxPhones[0];
                }
            }
            if (emails != null)
            {
                // Only the first booking-contact email is used as the contact email; any others of
                // that location type are dropped.
                var contactEmails = emails.Where(s => s.EmailLocationInfo?.TypeCode == EVDEFEN.Travel.DataFabric.EmailInfo.EnumEmailLocationInfo_TypeCode
                    .PHONES_AND_EMAILS__BOOKING_CONTACT.GetOptionKey()).Select(s => s.Email).ToList();
                if (!contactEmails.IsNullOrEmpty())
                {
                    contactEmail = contactEmails[0];
                }
                // Every passenger-located email is kept, and every agent-located email goes to
                // documentEmail. The two lists are later sent together in one request.
                var passEmails = emails.Where(s => s.EmailLocationInfo?.TypeCode == EVDEFEN.Travel.DataFabric.EmailInfo.EnumEmailLocationInfo_TypeCode
                    .PHONES_AND_EMAILS__PASSENGER.GetOptionKey()).Select(s => s.Email).ToArray();
                if (passEmails.Any())
                {
                    passengerEmail.AddRange(passEmails);
                }
                var docEmails = emails.Where(s => s.EmailLocationInfo?.TypeCode == EVDEFEN.Travel.DataFabric.EmailInfo.EnumEmailLocationInfo_TypeCode
                    .PHONES_AND_EMAILS__AGENT.GetOptionKey()).Select(s => s.Email).ToArray();
                if (docEmails.Any())
                {
                    documentEmail.AddRange(docEmails);
                }
            }

            // Only contactPhone[0] is sent, even when several booking-contact or passenger phones
            // matched.
            if (contactPhone != null && contactPhone.Length > 0)
            {
                AirWorkbenchAddContactPhoneFunction addContactPhoneFn = new AirWorkbenchAddContactPhoneFunction();
                FunctionResultEx<TravelerListResponseWrapper> addContactPhoneResult =
                    await addContactPhoneFn.ExecuteWithResultExAndCancelAsync(context, addTravelerResult.Owner,
                        new TravelerListRequestWrapper()
                        {
                            Locator = locator,
                            ContactPhone = contactPhone[0]
                        }, ct).ConfigureAwait(false);
                var addContactPhoneStatus = addContactPhoneResult.Value.Result.Status;
                this.LogAuditTrace(context, $"Add Contact Phone Traveler result status: {addContactPhoneStatus}.");
                if (addContactPhoneStatus != ResultStatusEnum.SUCCESS)
                {
                    return null;
                }
            }
            
            // Runs when either a contact email or a fax exists; the missing one is sent as null.
            // ReferralEmail is always null and UsePassengerEmail always false here.
            if (!contactEmail.IsNullOrEmpty() || faxPhone != null)
            {
                AirWorkbenchAddContactInfoFunction addContactInfoFn = new AirWorkbenchAddContactInfoFunction();
                FunctionResultEx<TravelerListResponseWrapper> addContactInfoResult =
                    await addContactInfoFn.ExecuteWithResultExAndCancelAsync(context, addTravelerResult.Owner, new TravelerListRequestWrapper()
                    {
                        Locator = locator,
                        ContactEmail = contactEmail,
                        ContactFax = faxPhone,
                        ReferralEmail = null,
                        UsePassengerEmail = false
                    }, ct).ConfigureAwait(false);
                var addContactInfoStatus = addContactInfoResult.Value.Result.Status;
                this.LogAuditTrace(context, $"Add Contact Info result status: {addContactInfoStatus}.");
                if (addContactInfoStatus != ResultStatusEnum.SUCCESS)
                {
                    return null;
                }
            }

            // Passenger emails come first, then agent emails, with no de-duplication. Passenger
            // [a, b] and agent [c, a] are sent as [a, b, c, a].
            if (!passengerEmail.IsNullOrEmpty() || !documentEmail.IsNullOrEmpty())
            {
                AirWorkbenchAddEmailAddressFunction addEmailAddressFn = new AirWorkbenchAddEmailAddressFunction();
                FunctionResultEx<TravelerListResponseWrapper> addEmailAddressResult =
                    await addEmailAddressFn.ExecuteWithResultExAndCancelAsync(context, addTravelerResult.Owner, new TravelerListRequestWrapper()
                    {
                        Locator = locator,
                        Emails = passengerEmail.Concat(documentEmail).ToArray()
                    }, ct).ConfigureAwait(false);
                var addEmailAddressStatus = addEmailAddressResult.Value.Result.Status;
                this.LogAuditTrace(context, $"Add Email result status: {addEmailAddressStatus}.");
                if (addEmailAddressStatus != ResultStatusEnum.SUCCESS)
                {
                    return null;
                }
            }
            
            
            
            // Builds one Offer per distinct offer item id, each listing the passengers whose item
            // id matches by EqualsIgnore. For example, paxes with ids X, X, Y produce offer X with
            // two travelers and offer Y with one. Each traveler carries PaxDesc.GenId as its
            // RequestedKey.
            AirWorkbenchAddOfferFunction addOfferFn = new AirWorkbenchAddOfferFunction();
            FunctionResultEx<OfferListResponseWrapper> addOfferResult = await addOfferFn.ExecuteWithResultExAndCancelAsync(
                context, addTravelerResult.Owner, new OfferListRequestWrapper()
                {
                    Locator = locator,
                    Offer = offerItemPaxes.Select(s=>s.ActualOfferItemPax.GetOfferItemId()).Distinct().Select(os => new Offer() 
                    {
                        OfferId = os,
                        Travelers = offerItemPaxes.Where(s => s.ActualOfferItemPax.GetOfferItemId().EqualsIgnore(os)).Select(s => new Traveler()
                        {
                            Names = new TravelerName[] { s.PaxDesc.GetTravelPortTravelerName() },
                            RequestedKey = s.PaxDesc.GenId
                        }).ToArray()
                    }).ToArray()
                }, ct).ConfigureAwait(false);

            var addOfferStatus = addOfferResult.Value.Result.Status;
            // Like the stages above, only an exact SUCCESS lets the flow reach commit.
            Trace(context, $"Add Offer result status: {addOfferStatus}.");
            if (addOfferStatus != ResultStatusEnum.SUCCESS)
            {
                return null;
            }
            
            
            
            // Commit is sent under the create step's owner, not the add-traveler owner used by the
            // stages in between.
            AirWorkbenchCommitFunction commitFn = new AirWorkbenchCommitFunction();
            FunctionResultEx<ReservationResponseWrapper> commitResult = await commitFn.ExecuteWithResultExAndCancelAsync(
                context, createFnResult.Owner, ct).ConfigureAwait(false);

            ReservationResponseWrapper commitReservationResponse = commitResult.Value.ReservationResponse;
            var commitStatus = commitResult.Value.Result.Status;
            this.LogAuditTrace(context, $"Commit result status: {commitStatus}.");
            // Commit is the only stage that also accepts a warning result, through
            // IsSuccessOrWarningCode; every earlier stage requires SUCCESS exactly.
            bool success = IsSuccessOrWarningCode(commitResult);
            if (!success)
            {
                return null;
            }

            // The first receipt confirmation, when present, sets IsBooked and supplies ticket
            // numbers. The first locator in the universal record supplies the PNR, which is null
            // when no locators come back.
            var receiptConfirmation = commitReservationResponse.Receipt?.Confirmations?.FirstOrDefault();
            var locatorRsp = commitReservationResponse.UniversalRecord?.Locators?.FirstOrDefault();
            string gdsPnr = locatorRsp?.LocatorCode;
            DateTime? pnrDate = null;

            // Each booking entry is scanned and the last one whose CreateDateTime parses wins.
            // Entries with a null or unparsable value leave the previously found date in place.
            if (commitReservationResponse.UniversalRecord?.Booking != null)
            {
                foreach (var booking in commitReservationResponse.UniversalRecord?.Booking)
                {
                    if (booking.CreateDateTime == null)
                    {
                        continue;
                    }

                    // The format expects an hour without a leading zero, minutes with no
                    // separator, then a UTC offset. Because the offset is always present, the
                    // parsed value is adjusted to the machine's local time.
                    if (DateTime.TryParseExact(booking.CreateDateTime, ["yyyy-MM-dd'T'Hmmzzz"],
                        System.Globalization.CultureInfo.InvariantCulture,
                        System.Globalization.DateTimeStyles.AssumeLocal, out var pDate))
                    {
                        pnrDate = pDate;
                    }
                }
            }
            
            
            // The status code is always IsBooked, while the IsBooked flag is true only when a
            // receipt confirmation exists. The office comes from the reservation's ProviderCode,
            // or from the add-traveler response metadata when ProviderCode is null.
            GdsBooking gdsBooking = new GdsBooking()
            {
                GdsPNR = gdsPnr,
                GdsBookingStatusCode = EVDEFEN.Travel.DataFabric.GdsBooking.EnumGdsBookingStatusCode.IsBooked.GetOptionKey(),
                IsBooked = receiptConfirmation != null ? true : false,
                IbeOfficeIATA = commitReservationResponse.Reservation.ProviderCode ?? addTravelerResult.Value.TravelerListResponse.ResponseMetadata.OriginatorCode,
                PnrCreateDateTime = pnrDate,
                
            };


            // A second booking record: with a receipt it takes the receipt's locator and the
            // IsTicketed status; without one it falls back to the universal-record PNR and
            // IsBooked.
            GdsBooking gdsRlc = new GdsBooking() 
            { 
                GdsPNR = receiptConfirmation != null ? receiptConfirmation.LocatorCode : gdsPnr,
                IsBooked = receiptConfirmation != null ? true : false,
                GdsBookingStatusCode = receiptConfirmation != null ? 
                    EVDEFEN.Travel.DataFabric.GdsBooking.EnumGdsBookingStatusCode.IsTicketed.GetOptionKey() :
                    EVDEFEN.Travel.DataFabric.GdsBooking.EnumGdsBookingStatusCode.IsBooked.GetOptionKey(),
            };

            // Each ticket line item is added to both records by surname, first name and ticket
            // number. A missing PassengerName gives null name parts rather than skipping the line.
            receiptConfirmation?.ConfirmationTicketLineItems?.ToList().ForEach(x => 
                
                {
                    gdsBooking.AddPaxTicket(x.PassengerName?.SurName, x.PassengerName?.FirstName, x.TicketNumber);
                    gdsRlc.AddPaxTicket(x.PassengerName?.SurName, x.PassengerName?.FirstName, x.TicketNumber);
                }

            );  // mapping to passenger to get ticket number

            // Copies each phone, including a fresh PhoneLocationInfo, so the cache does not share
            // location objects with the caller's array. Null phones leave the cache null.
            gdsBooking.BookingPhoneCache = phones?.Select(x => new EVDEFEN.Travel.DataFabric.PhoneInfo()
            {
                PhoneLocationInfo = x.PhoneLocationInfo == null ? null : new EVDEFEN.Travel.DataFabric.PhoneInfo.PhoneLocationInfoClass()
                {
                    Code = x.PhoneLocationInfo.Code,
                    TypeCode = x.PhoneLocationInfo.TypeCode
                },
                IsDefault = x.IsDefault,
                Phone = x.Phone,
                TypeCode = x.TypeCode
            }).ToArray();

            // Same copying for emails, limited to the listed fields. Null emails leave the cache
            // null.
            gdsBooking.BookingEmailCache = emails?.Select(x => new EVDEFEN.Travel.DataFabric.EmailInfo()
            {
                AirPointCode = x.AirPointCode,
                ContactName = x.ContactName,
                Email = x.Email,
                EmailLocationInfo = x.EmailLocationInfo == null ? null : new EVDEFEN.Travel.DataFabric.EmailInfo.EmailLocationInfoClass()
                {
                    Code = x.EmailLocationInfo.Code,
                    TypeCode = x.EmailLocationInfo.TypeCode
                }
            }).ToArray();

            // Retrieval uses the workbench locator from the create step, not gdsPnr, and also asks
            // for ticket info.
            if (doRetrieveAfterCreated)
            {
                var retrieveBookingResult =
                    await this.RetrieveBookingByLocator(context: context,
                        bookingKey: locator,
                        retrieveTicketInfo: true,
                        ct: ct);

                // A non-zero ReturnCode, a null array or an empty array all count as failure.
                // Failure is only logged, and the booking built above is returned unchanged.
                if (retrieveBookingResult.ReturnCode != 0 || retrieveBookingResult.GeneratedArray == null || retrieveBookingResult.GeneratedArray.Length == 0)
                {
                    await CatalystLogger.InfoAsync($"Failed to retrieve booking with Locator: {locator}.", new
                    {
                        gds = this.Gds.GetOptionKey(),
                        source = "Session",
                        action = "Booking Creation",
                        locator = locator
                    } );
                }
                else
                {
                    // This replaces the built object entirely, so PnrCreateDateTime, the phone and
                    // email caches and the ticket entries set above are not carried over. Because
                    // of the `as` cast, an element of another type yields null.
                    gdsBooking = retrieveBookingResult.GeneratedArray[0] as GdsBooking;
                }
            }

            // Reaching this point means every executed stage passed, but the value can still be
            // null when a retrieved element was not a GdsBooking.
            return gdsBooking;
        }
    }
}
