using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using webservices.TravelportJsonAirKT.KiotaClient.Models;

using Serilog;

using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;

using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds
{
    /// <summary>
    /// GDS Session implementation for <see cref="GdsEnum.Jsonair"/>
    /// </summary>
    public partial class TravelportJsonAirSession
    {
        /// <summary>
        /// Change seats and services (deleting and addinf new ones) in passenger(s) in segments mentioned in OfferItemItinerary
        /// and get the changed Booking from Travelport. (NDC corelated, not alowed by non NDC)
        /// </summary>
        /// <param name="context">DataFabric <see cref="DataContext"/> context</param>
        /// <param name="pnr">PNR</param>
        /// <param name="seatsToDelete">Select seats array to delete</param>
        /// <param name="seatResponseID">Previous ServicesList request ID</param>
        /// <param name="seatOfferID">Previous ServicesList response OfferID of the offer to process with</param>
        /// <param name="seatOwnerID">Previous ServicesList response OWnerID of the offer to process with</param>
        /// <param name="seatsToAdd">Services to process, got from ServicesList</param>
        /// <param name="servicesToDelete">Selected services to delete</param>
        /// <param name="serviceResponseID">Previous ServicesList request ID</param>
        /// <param name="serviceOfferID">Previous ServicesList response OfferID of the offer to process with</param>
        /// <param name="serviceOwnerID">Previous ServicesList response OWnerID of the offer to process with</param>
        /// <param name="servicesToAdd">Services to process, got from ServicesList</param>
        /// <param name="paxes">The same passengers list as sent with ServicesList</param>
        /// <param name="ct"></param>
        /// <returns></returns>
        public async Task<GdsBooking> NdcChangeServicesAndSeatsByPnrAsync(DataContext context, string pnr, 
            GdsReservedSeat[] seatsToDelete, string seatResponseID, string seatOfferID, string seatOwnerID, NdcSeatAvailabilityResult.SeatOffer[] seatsToAdd,
            GdsOptionalService[] servicesToDelete, string serviceResponseID, string serviceOfferID, string serviceOwnerID, NdcServiceListResult.ServiceOffer[] servicesToAdd,
            GdsPassenger[] paxes, CancellationToken ct)
        {
            Log.Debug("\n\nNdcChangeServicesAndSeatsByPnrAsync invoked with:\n\n"
            + "Pnr={Pnr}," + "\n\n"
            + "SeatsToDelete={@SeatsToDelete},\n\nServicesToDelete={@ServicesToDelete}, SeatOfferID={SeatOfferID}, SeatOwnerID={SeatOwnerID}"
            + ",\n\n"
            + "SeatsToAdd={@SeatsToAdd},\n\n"
            + "ServicesToDelete={@ServicesToDelete}," + "\n\n"
            + "ServiceResponseID={ServiceResponseID}, ServiceOfferID={ServiceOfferID}, ServiceOwnerID={ServiceOwnerID,}" + "\n"
            + "\nServicesToAdd={@ServicesToAdd},\n\nPassengers={@Paxes}\n"
            , pnr, seatsToDelete, seatResponseID, seatOfferID, seatOwnerID, seatsToAdd, servicesToDelete, serviceResponseID, serviceOfferID, serviceOwnerID, servicesToAdd, paxes);

            // This is created before CacheUse and BackendHints are changed below. Per the note at
            // the save step, the lock taken there is released inside it.
            using var contextSave = new DataContextSave(context);
            context.CacheUse = CacheUseHint.UseShortCache; // So that we have the latest possible version of the GDS BOOKING
            context.BackendHints = BackendHintEnum.WorkbenchFlowEnabled;

            // 1. We have to verify, that this PNR has bee prepared by us - it means the corresponding GdsBooking 
            // object exists and has been identified with the same Pnr used there. The fact that we have got the offer 
            // descriptor extract out is not enough, because the offer may have been prepared for completely different
            // PNR.
            GdsBooking book = await GdsBooking.GetBookingAsync(context, GDSType, pnr, null, false, ct, CurrentPCC);
            // The booking must exist and be in Synchronized state. Otherwise the call fails before any
            // supplier request is made.
            if (book == null || book.SyncState != SyncStateEnum.Synchronized)
                throw new ApplicationException($"NdcProcessItineraryReadAsync GdsBooking(s) not found for "
                                + $"GDSType {GDSType}, PCC {CurrentPCC}, PNR {pnr}");

            try
            {
                // A non-null response ID is what switches each part on; the arrays are not
                // checked. A part whose response ID is set needs its matching ToAdd array to be
                // non-null, because Select runs on it. A part whose ID is null is skipped even if
                // its array has items.
                bool addServices = serviceResponseID != null;
                bool addSeats = seatResponseID != null;

                // Add services
                if (addServices)
                {
                    // Pay attention - AncillaryID might have been changed in travelport system 
                    // in comparison how ir has been raturned from list
                    // The combination of offer + product + traveler basically describes ancillary exactly
                    (string offerID, string productID, string travelerID)[] serviceIDs = servicesToAdd
                        .Select(svc => {
                            // The ID must have exactly three '|'-separated parts, in the
                            // offerID|productID|travelerID form that ProcessServiceListRS builds.
                            // For example, "O1|P2|T3" becomes ("O1", "P2", "T3"). One bad item
                            // stops the whole call before any workbench request is sent.
                            string[] parts = svc.OfferItemID.SplitToArray('|');
                            if (parts.Length != 3)
                                throw new ApplicationException($"OfferItemID {svc.OfferItemID} doesn't fit OfferId|ProducdId|PassengerId pattern");
                            return (parts[0], parts[1], parts[2]);
                        }).ToArray();

                    // Services are priced before they are added, using the same IDs. A null price
                    // result stops the call before anything is added to the workbench.
                    var funcPrice = new AirWorkbenchPriceAncillaryFunction(this);
                    OfferListResponseWrapper priceResult = await funcPrice.AirPriceAncillaryAsync(context, serviceResponseID, serviceIDs, ct);
                    if (priceResult == null)
                        throw new ApplicationExceptionMultiline("AirPriceAncillaryAsync returned with null result, Error: "
                                    + Environment.NewLine + LastAnalyzedError?.ErrorMsg);

                    var funcAdd = new AirWorkbenchAddAncillaryFunction(this);
                    OfferListResponseWrapper addResult = await funcAdd.AirAddAncillaryAsync(context, serviceResponseID, serviceOfferID, serviceIDs, ct);
                    if (addResult == null)
                        throw new ApplicationExceptionMultiline("AirAddAncillaryAsync returned with null result, Error: "
                                    + Environment.NewLine + LastAnalyzedError?.ErrorMsg);
                }

                // Add seats
                if (addSeats)
                {
                    (string offerID, string productID, string travelerID, string seat)[] SeatIDs = seatsToAdd
                        .Select(svc => {
                            // This is the same three-part rule as for services. Seat IDs come from
                            // ProcessSeatAvailabilityRS, which builds them as
                            // offerID|seatProductID|travelerID.
                            string[] parts = svc.OfferItemID.SplitToArray('|');
                            if (parts.Length != 3)
                                throw new ApplicationException($"OfferItemID {svc.OfferItemID} doesn't fit OfferId|ProducdId|PassengerId pattern");
                            // The seat code is row followed by column, so row 12 and column C give
                            // "12C". It travels with the split IDs to AirAddSeatsAsync.
                            return (parts[0], parts[1], parts[2], $"{svc.Seat.Row}{svc.Seat.Column}");
                        }).ToArray();

                    var addSeatsFunc = new AirWorkbenchAddSeatsFunction(this);
                    OfferListResponseWrapper addResult = await addSeatsFunc.AirAddSeatsAsync(context, seatResponseID, seatOfferID, SeatIDs, ct);
                    if (addResult == null)
                        throw new ApplicationExceptionMultiline("AirAddSeatsAsync returned with null result, Error: "
                                    + Environment.NewLine + LastAnalyzedError?.ErrorMsg);
                }

                // Both seat and/or services has been requested - we need to verify - commit this
                if (addServices || addSeats)
                {
                    // a. Finish the commit transaction by ...
                    var commitFunc = new AirWorkbenchCommitFunction(this);
                    // There is a single commit for both parts. When both services and seats were
                    // added, only serviceOfferID is passed here. seatOfferID is used only when no
                    // service offer ID was given.
                    FunctionResultEx<ReservationResponseWrapper> commitAnswer
                        = await commitFunc.AirWorkbenchCommitAsync(context, serviceOfferID ?? seatOfferID, ct).ConfigureAwait(false);
                    if (commitAnswer == null)
                        throw new ApplicationException("AirWorkbenchCommitAsync returns with null"
                            + Environment.NewLine + LastAnalyzedError?.ErrorMsg);

                    // b. processing book response - to change the stored Booking object - to come with changes made in seats or optionals
                    FillDataResult fillResult = await ReplyProcessor.ProcessBookReplyAsync(book, this, commitAnswer.Answer, context,
                        EVDEFEN.Travel.DataFabric.Gds.GdsBookingPartEnum.All, ct);
                    // Only a NoError status lets the filled booking through to the save.
                    // fillResult itself is used here without a null check.
                    if (fillResult.Status != FillDataResultStatusEnum.OK)
                        throw new ApplicationExceptionMultiline("NdcProcessItineraryReadAsync returned with null result, Error: "
                                                                + Environment.NewLine + fillResult?.ErrorMessage);

                    GdsBooking filledBook = fillResult.FilledObject as GdsBooking;

                    // c. save the filled object and lock it; we will unlock inside DataContextSave
                    bool saveResult = await filledBook.SaveAsync(context, false, ct);
                    // The commit has already returned by this point. A failed save therefore
                    // leaves the stored booking without the committed changes.
                    if (!saveResult)
                        throw new ApplicationException((("NdcChangeServicesAndSeatByPnrAsync cannot save GdsBooking PNR " + filledBook.PNR +
                            " OrderID ") + filledBook.NdcOrderId));

                    // remember it after save
                    context[filledBook.LockId] = filledBook;

                    // Note: book == filledBook - it is original instance filled with data, not a copy and not a new instance
                    // So that - there is no no need to reassign
                    return filledBook; 
                }
                else
                    return book;    // Has been no changes to services and/or seats

            }
            // Cannot catch ResultErrorException, have to be passed as it is
            catch (Exception)
            {
                // A bare throw keeps the original stack trace and exception type.
                throw;
            }
            // NOTE: Don't rase SessionSingleErrorException in this function, because the SeatBuster usess it to cancel Session
        }
    
        /// <summary>
        /// Returns Services list out for Travelport Response. It Describes what services (ancillaries, optionals) offered to ordering pasenegrs over PNR 
        /// requested (CatalogOfferingsAncillaryListResponseWrapper for Python call)
        /// </summary>
        /// <param name="ct">Cancellation token</param>
        public static NdcServiceListResult ProcessServiceListRS(CatalogOfferingsAncillaryListResponseWrapper rsServiceListRS, CancellationToken ct)
        {
            try
            {
                CatalogOfferingsAncillaryListResponse asr = rsServiceListRS.CatalogOfferingsAncillaryListResponse
                    ?? throw new ApplicationException("No CatalogOfferingsAncillaryListResponse in CatalogOfferingsAncillaryListResponseWrapper");

                // The pattern match rejects a missing identifier and a value that is not a string.
                // shoppingResponseID is bound only when the value is a string.
                if (asr.Identifier?.Value is not string shoppingResponseID)
                    throw new ApplicationException("No Identifier value in CatalogOfferingsAncillaryListResponse");

                // Just one per array
                CatalogOfferingsTraveler[] tpOffersfor = asr.CatalogOfferingsID?.OfType<CatalogOfferingsTraveler>().ToArray()
                    ?? throw new ApplicationException("No CatalogOfferingsID in CatalogOfferingsAncillaryListResponse");
                // Every element of CatalogOfferingsID must be a CatalogOfferingsTraveler. Any
                // other element type fails the whole response rather than being skipped.
                if (asr.CatalogOfferingsID!.Except(tpOffersfor).ToArray().Length > 0)
                    throw new ApplicationException("No CatalogOfferingsTraveler elements in CatalogOfferingsID");

                // ReferenceList is mandatory
                if (asr.ReferenceList is not List<ReferenceList> referenceList)
                    throw new ApplicationException();

                // zero or one per RS
                List<Flight> flightList = referenceList.OfType<ReferenceListFlight>().SingleOrDefault()?.Flight
                    ?? new List<Flight>();

                List<NdcServiceListResult.ServiceOffer> services = new();
                List<string> offerOwners = new List<string>();
                foreach (CatalogOfferingsTraveler tpOfferingsFor in tpOffersfor)
                {
                    List<CatalogOffering> tpCOs = tpOfferingsFor.CatalogOffering 
                        ?? throw new ApplicationException("No CatalogOffering in CatalogOfferingsTraveler");

                    foreach (CatalogOffering tpCO in tpCOs)
                    {
                        string offerOwnerID = tpCO.Identifier?.Authority
                            ?? throw new ApplicationException("No CatalogOffering Identifier Authority");

                        // Common orice for all in that cekloed offer with al the pasegnrs
                        PriceDetail tpPrice = tpCO.Price ?? throw new ApplicationException("No Price in CatalogOffering");
                        // The price is read per CatalogOffering. Every ServiceOffer built from the
                        // same offering therefore carries the same Total, not a share per product.
                        float totalPrice = tpPrice.TotalPrice ?? throw new ApplicationException("No TotalPrice in Price");
                        // When a currency code is present, the float total is converted. A missing
                        // currency is accepted only for a zero total, which yields
                        // MoneyValue.Zero(null). A non-zero total without currency throws.
                        MoneyValue total = (tpPrice.CurrencyCode?.Value != null) ? (total 
                            = MoneyValueAmountConvertor.FloatToMoneyValue(tpPrice.CurrencyCode, totalPrice, true))
                            : (totalPrice == 0) ? MoneyValue.Zero(null) : throw new ApplicationException("No CurrencyCode in Price"); ;

                        // Every offer has just one of them - ??? thinking on BAGGAGE possible upgrade to used priced
                        List<ProductOptions> tpPOs = tpCO.ProductOptions 
                            ?? throw new ApplicationException("No ProductOptions in CatalogOffering");
                        foreach (ProductOptions tpPO in tpPOs)
                        {
                            // Products that are not ProductAncillary are dropped silently here.
                            // Only a missing Product list throws.
                            ProductAncillary[] tpProds = tpPO.Product?.OfType<ProductAncillary>().ToArray();
                            if (tpProds == null) throw new ApplicationException("No Product in ProductOptions");

                            foreach (ProductAncillary tpProd in tpProds)
                            {
                                // Unlike non-ancillary products, an ancillary that is not
                                // AncillaryAir fails the whole response.
                                AncillaryAir ancillaryAir = tpProd.Ancillary as AncillaryAir
                                    ?? throw new ApplicationException("No Ancillary of type AncillaryAir");

                                // Just one per Ancillary
                                if (ancillaryAir.Description?.Count > 1)
                                    throw new ApplicationException("Just one Description expected in AncillaryAir");
                                // The count check above covers more than one description. An empty
                                // list makes Single throw InvalidOperationException, which is
                                // wrapped by the outer catch.
                                AncillaryDescription? tpDescription = ancillaryAir.Description?.Single()
                                    ?? throw new ApplicationException("No Description in AncillaryAir");

                                // Indentify segments
                                List<string> FlightRefs = ancillaryAir.FlightRef
                                    ?? throw new ApplicationException($"No FlightRef in Ancillary of Product {tpProd.Id} of the Offer {tpCO.Id}");

                                // Each FlightRef must match exactly one flight by Id. No match or
                                // a duplicate Id throws InvalidOperationException, which the outer
                                // catch wraps as ApplicationException.
                                Flight[] flights = FlightRefs.Select(fltRef => flightList.Where(flt => flt.Id == fltRef).Single())
                                    .ToArray();

                                string offerID = tpCO.Id ?? throw new ApplicationException("No CatalogOffering Id");
                                // travelerID is the offerings-for Id and goes into OfferItemID.
                                // The passenger reference for the result comes from
                                // TravelerIdentifierRef below.
                                string travelerID = tpOfferingsFor.Id ?? throw new ApplicationException("No CatalogOfferingsTravelerArray Id");

                                // More than one TravelerIdentifierRef makes SingleOrDefault throw,
                                // and that is wrapped by the outer catch. None leaves ScopedId
                                // null, which is rejected below.
                                string? ScopedId = tpOfferingsFor?.TravelerIdentifierRef?.SingleOrDefault()?.Id;
                                if (ScopedId == null)
                                {
                                    throw new ApplicationException($"No TravelerIdentifierRef Id");
                                }

                                string serviceDescription = tpDescription!.Value ?? throw new ApplicationException("No Ancillary Description value");
                                // OfferItemID is the three-part key that
                                // NdcChangeServicesAndSeatsByPnrAsync splits back apart. A '|'
                                // inside any of the three IDs would break that split.
                                NdcServiceListResult.ServiceOffer svc = new NdcServiceListResult.ServiceOffer()
                                {
                                    ServiceName = serviceDescription,
                                    OfferItemID = $"{offerID}|{tpProd.Id}|{travelerID}",
                                    PassengerTattoo = DecorateJsonId(ScopedId),
                                    Segments = flights.Select(tpFlight =>
                                        new NdcServiceListResult.ServiceOffer.FlightSegmentDescriptorEx(
                                            tpFlight.ToFlightSegmentDescriptor(-1), DecorateJsonId(tpFlight.Id)))
                                        .ToArray(),
                                    Total = total
                                };
                                services.Add(svc);
                                // One owner is added per service, so duplicates are expected. They
                                // are removed when OwnerID is built.
                                offerOwners.Add(offerOwnerID);
                            }
                        }
                    }
                }

                // OwnerID joins the distinct owners in first-seen order, so owners A, A, B give
                // "A|B". With no services it is an empty string.
                NdcServiceListResult serviceList = new NdcServiceListResult
                {
                    ShoppingResponseID = shoppingResponseID,
                    OfferID = "WORKBENH_ID",     // Placeholder - has to be replaced in the outer code with veridfied workbench ID;
                    OwnerID = string.Join('|', offerOwners.Distinct()),
                    ServiceOffers = services.ToArray()
                };
                return serviceList;
            }
            catch (ApplicationException)
            {
                // ApplicationException passes through as thrown, including the ones raised for
                // missing fields above.
                throw;
            }
            catch (Exception exc)
            {
                // Any other exception, such as one from Single or SingleOrDefault, is wrapped with
                // its message and kept as the inner exception.
                throw new ApplicationException($"Unexpected Exception: {exc.Message}", exc);
            }
        }

        /// <summary>
        /// Gets SeatAvailablity from Travelport, using given Booking, GdsOrderId, and passengers and put it to PO
        /// </summary>
        /// <param name="context">DataFabric <see cref="DataContext"/> context</param>
        /// <param name="orderID">NDC order id</param>
        /// <param name="pnr">PNR</param>
        /// <param name="orderOwner">Owner ID got in previos ServicesList</param>
        /// <param name="gdsPaxes">The same passengers list as sent with ServicesList</param>
        /// <param name="ct"></param>
        /// <returns></returns>
        public async Task<NdcSeatAvailabilityResult> NdcSeatAvailabilityAsync(DataContext context, string orderID, string pnr, string orderOwner,
            GdsPassenger[] gdsPaxes, CancellationToken ct)
        {
            Log.Debug("\n\nNdcServiceListAsync invoked with: OrderID={OrderID}, Value={value}, OrderOwner={OrderOwner},\nPassengers={@Paxes}\n"
                , orderID, orderOwner, gdsPaxes);

            using var contextSave = new DataContextSave(context);
            context.CacheUse = CacheUseHint.UseShortCache; // So that we have the latest possible version of the GDS BOOKING
            context.BackendHints = BackendHintEnum.WorkbenchFlowEnabled;

            // 1. We have to verify, that this PNR has bee prepared by us - it means the corresponding GdsBooking 
            // object exists and has been identified with the same Pnr used there. The fact that we have got the offer 
            // descriptor extract out is not enough, because the offer may have been prepared for completely different
            // PNR.
            GdsBooking book = await GdsBooking.GetBookingAsync(context, GDSType, pnr, null, false, ct, CurrentPCC);
            if (book == null || book.SyncState != SyncStateEnum.Synchronized)
                throw new ApplicationException($"Cannot get booking from DB  "
                                + $"GDSType {GDSType}, PCC {CurrentPCC}, PNR {pnr}");

            AirWorkbenchOpenFunction creatFunc = new AirWorkbenchOpenFunction(this);
            // This opens a workbench on the PNR. Its reservation identifier becomes the OfferID of
            // the result.
            FunctionResultEx<ReservationResponseWrapper> createAnswer = await creatFunc.AirWorkbenchOpenAsync(context, pnr, ct)
                    .ConfigureAwait(false);
            // A null status is tolerated here. Only a status that is present and not Complete
            // fails, and the workbench ID check below still applies.
            ResultStatusEnum? createStatus = createAnswer?.Answer?.ReservationResponse?.Result?.Status;
            if (createStatus != null && createStatus != ResultStatusEnum.Complete)
                throw new ApplicationException($"{nameof(creatFunc.AirWorkbenchOpenAsync)}"
                    + $" returned with Result.Status {createStatus}");

            // Without a string workbench ID there is nothing to replace the placeholder with, so
            // the call stops.
            if (createAnswer?.Answer?.ReservationResponse?.Reservation?.Identifier?.Value is not string workbenchID)
            {
                throw new ApplicationException($"{nameof(creatFunc.AirWorkbenchOpenAsync)}"
                    + $" returned with no workbench ID");
            }

            // 2. Book must be Proxy booking with PQs
            GdsFixedPQ[] bookPQs = book.GetPQs(context, false) ?? throw new ApplicationException("GetPQs returns with null result");
            // An empty PQ array is rejected as well as a null one, because the offer IDs are read
            // from the PQs.
            if (bookPQs.Length == 0)
                throw new ApplicationException("Booking PQs has no PQs");

            // 3. Identify offer - must be unique and the same for all OfferItemItinerary
            OfferIDsFromPQs(bookPQs, out string offerId, out string offerOwner, out string offerBase64Id, out string undecoratedOfferId);

            // 5. second request - call Air_Workbench/Seat_Availability
            AirWorkbenchSearchSeatsFunction func = new AirWorkbenchSearchSeatsFunction(this);

            // The search is keyed by the workbench just opened, the caller's orderOwner and the
            // base64 offer ID taken from the PQs.
            FunctionResultEx<CatalogOfferingsAncillaryListResponseWrapper> seatResult
                = await func.AirSearchSeatsAsync(context, workbenchID, orderOwner, offerBase64Id, ct);
            if (seatResult == null)
                throw new ApplicationExceptionMultiline("AirSearchSeatsAsync returned with null result, Error: "
                            + Environment.NewLine + LastAnalyzedError?.ErrorMsg);

            NdcSeatAvailabilityResult result = await GetSeatAvailabilityViaAncillaryServices(seatResult.Answer);
            // ProcessSeatAvailabilityRS always sets OfferID to the WORKBENH_ID placeholder,
            // because the parser never sees a workbench ID. This check makes sure only that
            // placeholder is overwritten with the ID returned by AirWorkbenchOpenAsync.
            if (result.OfferID != "WORKBENH_ID")
                throw new ApplicationException("Unexpected NdcServiceListResult.OfferID {NdcServiceListResult.OfferID}, should be a placeholder WORKBENH_ID");

            // Reassign the placeholder back to real workbench ID
            result.OfferID = workbenchID;
            return result; 
        }
    
#if false // repeat of GetSeatAvailabilityViaAncillaryServices in TravelportJsonAirSession.SeatAvailability.cs (the form built on the FenvaTo.RestClient models and the seat-map NdcSeatAvailabilityResult); this one reads a TravelportJsonAirKT client that stands nowhere
        public async static Task<NdcSeatAvailabilityResult> ProcessSeatAvailabilityRS(DataContext context, CatalogOfferingsAncillaryListResponseWrapper rsServiceListRS, CancellationToken ct)
        {
            try
            {
                CatalogOfferingsAncillaryListResponse asr = rsServiceListRS.CatalogOfferingsAncillaryListResponse 
                    ?? throw new ApplicationException("No CatalogOfferingsAncillaryListResponse in CatalogOfferingsAncillaryListResponseWrapper");
                if (asr.Identifier?.Value is not string shoppingResponseID)
                    throw new ApplicationException("No Identifier value in CatalogOfferingsAncillaryListResponse");

                // ReferenceList is mandatory
                if (asr.ReferenceList is not List<ReferenceList> referenceList)
                    throw new ApplicationException();

                // zero or one per RS
                List<Flight> flightList = referenceList.OfType<ReferenceListFlight>().SingleOrDefault()?.Flight
                    ?? new List<Flight>();

                // For all collectd paxes
                List<NdcSeatAvailabilityResult.SeatOffer> services = new();
                // Just one per array
                CatalogOfferingsTraveler[] tpOffersfor = asr.CatalogOfferingsID?.OfType<CatalogOfferingsTraveler>().ToArray()
                    ?? throw new ApplicationException("No CatalogOfferingsID in CatalogOfferingsAncillaryListResponse");
                // This is the same rule as in ProcessServiceListRS: any element that is not a
                // traveler offering fails the whole response.
                if (asr.CatalogOfferingsID.Except(tpOffersfor).ToArray().Length > 0)
                    throw new ApplicationException("No CatalogOfferingsTraveler elements in CatalogOfferingsID");
                foreach (CatalogOfferingsTraveler tpOfferingsFor in tpOffersfor)
                {
                    // Vary by offers ...
                    List<CatalogOffering> tpCOs = tpOfferingsFor.CatalogOffering 
                        ?? throw new ApplicationException("No CatalogOffering in CatalogOfferingsTravelerArray");

                    foreach (CatalogOffering tpCO in tpCOs)
                    {
                        string offerID = tpCO.Id ?? throw new ApplicationException("No CatalogOffering Id");

                        // Sum for alll paxes
                        PriceDetail tpPrice = tpCO.Price ?? throw new ApplicationException("No Price in CatalogOffering");
                        float totalPrice = tpPrice.TotalPrice ?? throw new ApplicationException("No TotalPrice in Price");
                        // This uses the same rule as for services: a missing currency is accepted
                        // only with a zero total. The total is shared by every seat of the
                        // offering.
                        MoneyValue total = (tpPrice.CurrencyCode?.Value != null) ?
                            (total 
                            = MoneyValueAmountConvertor.FloatToMoneyValue(tpPrice.CurrencyCode, totalPrice, true))
                            : (totalPrice == 0) ? MoneyValue.Zero(null) : throw new ApplicationException("No CurrencyCode in Price");

                        // Leads to ProductAncillary List. Contains definition of ancillitary services
                        List<ProductID> tpProductID = tpCO.Product ?? throw new ApplicationException("No Products in CatalogOffering");

                        // Seats are ProductAncillaryList where ProductAncillary.Ancillary is AncillaryAir with Type Others and "SEAT" 
                        List<ProductAncillary> tpSeats = tpProductID.OfType<ProductAncillary>().ToList();

                        // Every offer has just one traveler
                        List<TravelerIdentifierRef> tpTravelerIdentifiers = tpOfferingsFor.TravelerIdentifierRef
                            ?? throw new ApplicationException("No TravelerIdentifierRef Found");

                        // Vary by services offered within the offer
                        foreach (ProductAncillary tpSeat in tpSeats)
                        {
                            // necessary because we at least have to distingwish seats from baggage, meals etc.
                            AncillaryAir ancillaryAir = tpSeat.Ancillary as AncillaryAir
                                ?? throw new ApplicationException("No Ancillary of type AncillaryAir");

                            // Just one per Ancillary
                            if (ancillaryAir.Description?.Count > 1)
                                throw new ApplicationException("Just one Description expected in AncillaryAir");
                            // An empty description list gives null here and throws, whereas the
                            // service parser throws InvalidOperationException in that case.
                            AncillaryDescription? description = ancillaryAir.Description?.SingleOrDefault()
                                ?? throw new ApplicationException("No Description in AncillaryAir");

                            // Every AncillaryAir product in a seat offering must carry
                            // PreAssignSeat attributes. A non-seat ancillary fails the whole
                            // response instead of being skipped.
                            AncillaryAir.PreAssignSeat preAssigned = ancillaryAir.Attributes as AncillaryAir.PreAssignSeat
                                ?? throw new ApplicationException("Attributes in seat is not preassigned seat");

                            // Assigned or not in this point ...
                            bool IsSelected = preAssigned.SelectionConfirmation.Type == AncillaryAir.PreAssignSeat.SelectionConfirmationTypePart.TravelerConfirmedInSeatsMap;

                            // Indentify segments
                            List<string> FlightRefs = ancillaryAir.FlightRef
                                                ?? throw new ApplicationException($"No FlightRef in Ancillary of Product {tpSeat.Id} of the Offer {tpCO.Id}");

                            // each seat has some flight(s) assigned
                            Flight[] flights = FlightRefs.Select(fltRef => flightList.Where(flt => flt.Id == fltRef).Single())
                                .ToArray();

                            string travelerID = tpOfferingsFor.Id ?? throw new ApplicationException("No CatalogOfferingsTravelerArray Id");

                            string? ScopedId = tpOfferingsFor?.TravelerIdentifierRef?.SingleOrDefault()?.Id;
                            if (ScopedId == null)
                            {
                                throw new ApplicationException($"No TravelerIdentifierRef Id");
                            }

                            string ApplicationSeatDescription = description.Value ?? throw new ApplicationException("No Ancollary Description value");
                            // The seat comes from the description text. Text that Seat.FromString
                            // cannot parse fails the whole response.
                            Seat ServiceSeat = Seat.FromString(ApplicationSeatDescription) ?? throw new ApplicationException($"NDC SeatAvailability can't parse seat code {ApplicationSeatDescription}");
                            // Available and Blocked are always opposites. A seat with a
                            // TravelerConfirmedInSeatsMap confirmation is reported as blocked and
                            // not available.
                            NdcSeatAvailabilityResult.SeatOffer service = new NdcSeatAvailabilityResult.SeatOffer()
                            {
                                OfferItemID = $"{offerID}|{tpSeat.Id}|{travelerID}",
                                Segments = flights
                                .Select(tpFlight =>
                                    new NdcSeatAvailabilityResult.SeatOffer.
                                    FlightSegmentDescriptorEx()
                                    {
                                        OperatingAirlineCode = tpFlight.Group.ToString()?.Trim(), // Yes !!!
                                        MarketingAirlineCode = tpFlight.Carrier?.Trim(),
                                        MarketingFlightNumber = tpFlight.FlightNumber?.Trim(),
                                        FareBasisCode = tpFlight.FareBasis?.Trim(),
                                        FareSaleIndicator = FareFamilyConvertor.FromTravelport(tpFlight.FareFamily),
                                        DepartureAirportCode = tpFlight.Origin?.Trim(),
                                        ArrivalAirportCode = tpFlight.Destination?.Trim(),
                                        DepartureTime = tpFlight.DepartureTime,
                                        ArrivalTime = tpFlight.ArrivalTime
                                    })
                                    .ToArray(),
                                PassengerTattoo = DecorateJsonId(ScopedId),
                                Available = !IsSelected,
                                Blocked = IsSelected,
                                Seat = ServiceSeat,
                                Total = total
                            };
                            // One SeatOffer is created per seat product, for each traveler and
                            // offering.
                            services.Add(service);
                        }
                    }       // foreach tpSeatsOffer
                }           // foreach SeatsOfferingsForTraveler

                NdcSeatAvailabilityResult serviceList = new NdcSeatAvailabilityResult()
                {
                    ShoppingResponseID = shoppingResponseID,
                    OfferID = "WORKBENH_ID",     // Placeholder - has to be replaced in the outer code with veridfied workbench ID
                    ServiceOffers = services.ToArray()
                };
                return serviceList;
            }
            catch (ApplicationException exc)
            {
                throw (exc);
            }
            catch (Exception exc)
            {
                // Exceptions other than ApplicationException are wrapped with their message and
                // kept as the inner exception.
                throw new ApplicationException($"Unexpected Exception: {exc.Message}", exc);
            }
        }
#endif
    }
}
