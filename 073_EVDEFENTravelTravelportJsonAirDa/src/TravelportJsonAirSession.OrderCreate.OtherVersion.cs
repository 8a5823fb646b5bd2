/*
 * Books an NDC order through a fixed chain of workbench calls: create a workbench, add travelers,
 * add the priced offer, then commit it to get a PNR. Each step reuses the workbench identifier
 * returned by the create call and shares the session's context, whose cache and backend hints are
 * changed for the run. Offer and offer-item IDs are parsed into leg/product pairs before the
 * add-offer step. After commit, the 1G confirmation locator gives the PNR and creation date used
 * to reload the booking, with a locally saved booking as fallback. A protobuf-net session data
 * type with a static runtime model sits alongside the session.
 */
using Telvonia.Air._170;
using Microsoft.Extensions.DependencyInjection;
using ProtoBuf;
using ProtoBuf.Meta;
using Serilog;
using System.Xml.Serialization;
using EVDEFEN.API.Internal;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Telvonia;
using EVDEFEN.Travel.DataFabric.Gds.Telvonia.API;
using EVDEFEN.Travel.DataFabric.Gds.API;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.API11;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;
using EVDEFEN.Travel.XmlAir.DataFabric.Gds.API;
using EVDEFEN.Travel.XmlAir.DataFabric.Gds.API11;
using EVDEFEN.Travel.XmlAir.DataFabric.Gds.Function;
using EVDEFEN.Travel.XmlAir.DataFabric.Gds.Function.NdcModel;
using FenvaTo.RestClient.Models;
using BookingTravelerInfo = Telvonia.TravelPort.HostToken._201906.BookingTravelerInfo;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds;

public partial class TravelportJsonAirSession : GdsSessionOptimization
{
    /// <summary>
    /// Any failing step throws ApplicationException, so a non-null return means the commit
    /// succeeded; the seat and service arguments are only logged, not sent to any workbench call.
    /// </summary>
    public async Task<GdsBooking?> NdcOrderCreateAsync(string priceResponseID, string priceOwner, string offerID,
        NdcOfferItemPaxes[] offerItemPaxes, NdcPaxInfo[] gdsPaxes, PhoneInfo[] phones, EmailInfo[] emails,
        NdcSeatInformation[]? seats, string? seatResponseID, string? seatOfferID, string? seatOwnerID,
        NdcServiceOfferings[]? serviceOffers, string? serviceResponseID, string? serviceOfferID,
        string? serviceOwnerID, string? cardId, CancellationToken ct)
    {
        Log.Debug("\n\nNdcOrderCreateAsync invoked with:\n\n" +
                  "PriceResponseID={PriceResponseID}, PriceOwner={priceOwner}, OfferID={offerID},\n\n" +
                  "OfferItemPaxes={@OfferItemPaxes},\n\nPassengers={@Paxes},\n\nPhones={@Phones},\n\nEmails={@Emails},\n\n" +
                  "SeatsOffers={@Seats},\n\nSeatResponseID={SeatResponseID}, SeatOfferID={SeatOfferID}, SeatOwnerID={SeatOwnerID},\n\n" +
                  "ServiceOffers={@ServiceOffers},\n\nServiceResponseID={ServiceResponseID}, ServiceOfferID={ServiceOfferID}, ServiceOwnerID={ServiceOwnerID}\n",
            priceResponseID, priceOwner, offerID,
            offerItemPaxes, gdsPaxes, phones, emails, seats, seatResponseID, seatOfferID, seatOwnerID,
            serviceOffers, serviceResponseID, serviceOfferID, serviceOwnerID);

        string pcc = CurrentPCC;
        // Office lookup and home city are required up front because every phone gets the home city
        // code as its Location before travelers are added.
        var officeInfo = GdsOfficeInfo.GetOfficeInfo(context, GDSType, pcc) ??
                         throw new ApplicationException($"Cannot find OfficeInfo for PCC {pcc}");
        string homeCityCode = officeInfo.HomeCityCode ?? throw new ApplicationException($"Cannot find Home city Code for PCC {pcc}");
        
        // Set phone number Location to HomeCityCode
        foreach (var phone in phones)
        {
            // Trim only strips the listed characters from the ends, so "+1 (000) 111-2222" becomes
            // "1 (000) 111-2222"; inner spaces, brackets and dashes stay. The PhoneInfo objects
            // are changed in place, so the caller sees the new values.
            phone.PhoneNumber = phone.PhoneNumber.Trim('+', '-', '(', ')', ' ');
            phone.Location = homeCityCode;
        }

        // The save object lives until the method returns, spanning the CacheUse and BackendHints
        // changes set just below.
        using var _1 = new TelvoniaSession.DataContextSave(context);
        context.CacheUse = CacheUseHint.BypassAndUpdate;
        context.BackendHints = BackendHintEnum.Short;
        
        // Use the new eStar functions
        var airWorkbenchCreateFunction = new AirWorkbenchCreateFunction(this);
        var priceCreateResult = (await airWorkbenchCreateFunction.AirWorkbenchCreateAsync(context, ct).ConfigureAwait(false))!;
        
        // The pattern passes when Status is null or Success, so a response without a status is
        // treated as success; only an explicit non-success status throws.
        if (priceCreateResult?.Answer?.ReservationResponse?.Result?.Status is not (null or ResultStatusEnum.Success))
            throw new ApplicationException(
                $"{nameof(airWorkbenchCreateFunction.AirWorkbenchCreateAsync)} returned with Result.Status {priceCreateResult?.Answer?.ReservationResponse?.Result?.Status}");
                
        // Extract the workbench ID for subsequent function calls
        string? workbench = priceCreateResult?.Answer?.ReservationResponse?.Reservation?.Identifier?.Value;
        // Every later workbench call takes this identifier, so the flow cannot continue without
        // it.
        if (workbench == null)
        {
            throw new ApplicationException($"{nameof(airWorkbenchCreateFunction.AirWorkbenchCreateAsync)} returned with no workbench ID");
        }

        // Add travelers to the reservation
        var airWorkbenchAddTravelersFunction = new AirWorkbenchAddTravelersFunction(this);
        var addTravelersResult = (await airWorkbenchAddTravelersFunction.AirWorkbenchAddTravelersAsync(context, workbench, gdsPaxes, phones, emails, ct).ConfigureAwait(false))!;
        
        if (addTravelersResult?.Answer?.TravelerListResponse?.Result?.Status is not (null or ResultStatusEnum.Success))
            throw new ApplicationException(
                $"{nameof(airWorkbenchAddTravelersFunction.AirWorkbenchAddTravelersAsync)} returned with Result.Status {addTravelersResult?.Answer?.TravelerListResponse?.Result?.Status}");

        // Note: Seat functionality is not implemented in AirWorkbenchAddTravelersFunction yet
        // If seat assignment is needed, we would need to create a new function or extend the existing one

        string offerIdWithoutSuffix = priceResponseID.EndsWith("_PC", StringComparison.InvariantCultureIgnoreCase)
            ? priceResponseID.Remove(priceResponseID.Length - "_PC".Length)
            : priceResponseID;

        // For the AirWorkbenchAddOffer we need to pass pairs of priceProductID and searchProductID 
        // pointer on one product (or leg) from the pricing offer and one from searching one.

        // 1. Parse the offerID into priceOfferID and search products IDS.
        // actually, we don't need priceOfferID (from pricing), we have on from offer.
        string[] offerIDParts = offerID.SplitToArray('@');
        // offerID must split on '@' into exactly two parts, e.g. "P1@L1|L2" gives the leg list
        // "L1|L2"; the first part is not used.
        if (offerIDParts.Length != 2)
            throw new ApplicationException($"{nameof(AirOrderCreateAsync)} param {nameof(offerID)} = {offerID} " +
                                           $"doesn't fit pattern priceOfferID@searchProdID(s)");

        // 2. Parse a single search product ID from the single Offer item.
        string searchLegIDs = offerIDParts[1]; // searchProdID1|searchProdID2, which are leg ids too

        // First take OfferItemID:priceProductID@searchProductID
        string[] OfferItemIds = offerItemPaxes.Select(p => p.OfferItemID).Distinct().ToArray();

        // All offer items must share one OfferItemID after Distinct; an empty offerItemPaxes array
        // gives zero IDs and also throws here.
        if (OfferItemIds.Length != 1)
            throw new ApplicationException($"{nameof(AirOrderCreateAsync)} param {nameof(offerItemPaxes)}.{nameof(NdcOfferItemPaxes.OfferItemID)} " +
                                           $"should have all equal values of pattern priceProdID@searchProdID(s)");

        string[] offerItemParts = OfferItemIds.Single().SplitToArray('@');
        if (offerItemParts.Length != 2)
            throw new ApplicationException($"{nameof(AirOrderCreateAsync)} " +
                                           $"param {nameof(NdcOfferItemPaxes.OfferItemID)} = {OfferItemIds} " +
                                           $"doesn't fit pattern priceID@searchID(s)");

        // The second part of the offer item ID, e.g. "PP@S1|S2", holds the product IDs matched
        // position by position against the legs.
        string searchForOfferItemsProdIDs = offerItemParts[1];
        // We should have the same number of products as the number or OfferIDs that hold them,
        // otherwise give up with apology.
        string[] offerLegIdStrings = searchLegIDs.SplitToArray('|');
        string[] searchForOfferItemsProdIDStrings = searchForOfferItemsProdIDs.SplitToArray('|');

        // Legs and products are paired by index, so the counts must match; "L1|L2" with "S1|S2"
        // gives the pairs (L1,S1) and (L2,S2).
        if (offerLegIdStrings.Length != searchForOfferItemsProdIDStrings.Length)
            throw new ApplicationException($"Number of Offers/Legs IDs in {searchLegIDs} " +
                                           $"is not equal the number of Product IDs in {searchForOfferItemsProdIDs}");

        // 3. Created pairs of OfferIDs => searchProductID for AirWorkbenchAddOffer
        var OfferPairsArray = new List<(string offerID, string? searchProductID)>();

        for (int i = 0; i < offerLegIdStrings.Length; i++)
        {
            // Each tuple takes the leg ID from offerID as its offerID field and the product from
            // the offer item as searchProductID.
            OfferPairsArray.Add(new(offerLegIdStrings[i], searchForOfferItemsProdIDStrings[i]));
        }

        // 4. Invoke (yet another one) Airbench function with Offer ID/Search Product ID pairs
        var airWorkbenchAddOfferFunction = new AirWorkbenchAddOfferFunction(this);
        // offerIdWithoutSuffix is priceResponseID with a trailing "_PC" removed, checked
        // case-insensitively, so "R7_pc" is sent as "R7" and other values pass unchanged.
        var addOfferResult = (await
            airWorkbenchAddOfferFunction.AirWorkbenchAddOfferAsync(context, workbench, offerIdWithoutSuffix,
                    OfferPairsArray.ToArray(), ct)
                .ConfigureAwait(false))!;

        if (addOfferResult?.Answer?.OfferListResponse?.Result?.Status is not (null or ResultStatusEnum.Success))
            throw new
                ApplicationException($"{nameof(airWorkbenchAddOfferFunction.AirWorkbenchAddOfferAsync)} returned with Result.Status {addOfferResult?.Answer?.OfferListResponse?.Result?.Status}");

        // Finally commit the workbench, creating the PNR
        var airWorkbenchCommitFunction = new AirWorkbenchCommitFunction(this);
        var commitResult = (await airWorkbenchCommitFunction.AirWorkbenchCommitAsync(context, workbench, ct).ConfigureAwait(false));

        // A null Answer throws with the last analyzed error message appended, if one was recorded.
        ReservationResponseWrapper response = commitResult?.Answer ??
                                            throw new ApplicationException(
                                                $"{nameof(airWorkbenchCommitFunction.AirWorkbenchCommitAsync)} returned Answer = null{Environment.NewLine}{LastAnalyzedError?.ErrorMsg}");

        // The response is cast to BaseResponse to read Result; the same null-or-Success rule as
        // the earlier steps applies.
        if ((response.ReservationResponse as BaseResponse)?.Result?.Status is not (null or ResultStatusEnum.Success))
            throw new ApplicationException(
                $"{nameof(airWorkbenchCommitFunction.AirWorkbenchCommitAsync)} returned with Result.Status {commitResult?.Answer?.ReservationResponse?.Result?.Status}");

            GdsBooking? newBooking = null;

            // Getting LocatorCode
            pcc = CurrentPCC;
            var connection = response.ReservationResponse?.Reservation as Reservation;
            
            // The ?? guard covers a null reservation, receipt list or cast; Single itself throws
            // when no receipt, or more than one, holds a ConfirmationHold with Source 1G.
            var threxd1Source = connection?.Receipt?.OfType<ReceiptConfirmation>()
                                   .Single(c => c.Confirmation is ConfirmationHold { Source: "1G" })
                                   .Confirmation as ConfirmationHold
                               ?? throw new ApplicationException(
                                   $"{nameof(airWorkbenchCommitFunction.AirWorkbenchCommitAsync)} returned " +
                                   $"without ConfirmationHold with Source = 1G");

            var locatorSource = threxd1Source.Locator
                                ?? throw new ApplicationException(
                                    $"{nameof(airWorkbenchCommitFunction.AirWorkbenchCommitAsync)} returned with no 1G Locator");

            // The PNR is the locator's Value and the creation date comes from the same locator;
            // both go into the booking lookup and the encoded booking ID.
            string pnr = threxd1Source.Locator?.Value
                         ?? throw new ApplicationException(
                             $"{nameof(airWorkbenchCommitFunction.AirWorkbenchCommitAsync)} returned with no 1G PNR");

            var creationDate = locatorSource.CreationDate ??
                               throw new ApplicationException("No PNR CreationDate found in Locator with Source == '1G'");

            DateTime bookingCreationDate = creationDate.DateTime;
            // A second save nests inside the first, and the two are disposed in reverse order when
            // the method exits, so these settings apply only to the booking reload.
            using var _2 = new TelvoniaSession.DataContextSave(context);
            context.CacheUse = CacheUseHint.BypassAndUpdate | CacheUseHint.GenerationCreatingPage;
            context.BackendHints = BackendHintEnum.Everything;
            // forcePcc passes the PCC read again from CurrentPCC after commit, not the value read
            // at the start of the method.
            var newBookingCached = await GdsBooking.GetBookingAsync(context, GDSType, pnr, bookingCreationDate,
                ct: ct, forcePcc: pcc);
            // A missing booking, or one not in the UpToDate state, falls back to a new GdsBooking
            // built from the encoded PNR, date, GDS type and PCC.
            if (newBookingCached is null || newBookingCached.SyncState != SyncStateEnum.UpToDate)
            {
                Log.Debug($"{nameof(NdcOrderCreateAsync)} created GdsBooking {{Pnr}} but cannot retrieve it from GDS", pnr);
                newBooking = new GdsBooking(true, GdsBooking.EncodeId(pnr, bookingCreationDate, GDSType, pcc))
                {
                    OpenPcc = pcc
                };
                var saved = await newBooking.SaveAsync(context, ct: ct);
                // A failed save is only logged; the booking is still stored in the context and
                // returned.
                if (!saved)
                    Log.Debug($"{nameof(NdcOrderCreateAsync)} cannot save GdsBooking PNR {{Pnr}} OrderID {{OrderId}}",
                        pnr, newBooking.NdcOrderId);
                // The fallback booking is stored in the context under its LockId before it is
                // returned.
                context[newBooking.LockId] = newBooking;
                return newBooking;
            }

            return newBookingCached;
    }
}

[ProtoContract]
public class TravelportJsonAirSessionData : GdsSessionData
{
    /// <summary>
    /// Shared by every instance; the static constructor builds it once per process before first
    /// use.
    /// </summary>
    private static readonly RuntimeTypeModel _model;

    static TravelportJsonAirSessionData()
    {
        _model = RuntimeTypeModel.Create();
        // The base type is registered with GdsSessionData as the root and this class as subtype
        // 100, so deserializing through the model creates this type. Changing the number would
        // stop data written with the old number from reading back as this type.
        _model.Add(typeof(GdsSessionData), true).AddSubType(100, typeof(TravelportJsonAirSessionData));
        // Compiling the model in place turns the registered types into serializers before any call
        // uses them.
        _model.CompileInPlace();
    }

    public TravelportJsonAirSessionData(string? conversationId, string? initialPCC, string? contextId)
        : base(conversationId, initialPCC, contextId)
    {
    }

    private TravelportJsonAirSessionData() : base(null, null, string.Empty)
    {
    }

    public override string Serialize()
    {
        // Most NDC serialization here uses _model.Serialize<>() to serialize arbitrary DataContracts,
        // no need to emulate it here since we're done with anything custom.
        using MemoryStream ms = new MemoryStream();
        return Convert.ToBase64String(ms.GetBuffer(), 0, (int)ms.Length);
    }

    public static TravelportJsonAirSessionData Deserialize(TravelportJsonAirSession session, string base64String)
    {
        // Invalid base64 throws FormatException here, before any protobuf reading.
        byte[] bytes = Convert.FromBase64String(base64String);
        using MemoryStream ms = new MemoryStream(bytes);
        // The model fills a fresh instance created with null conversation ID, PCC and context ID,
        // so those fields keep their null values unless the stream sets them.
        return _model.Deserialize<TravelportJsonAirSessionData>(ms, new TravelportJsonAirSessionData(), null);
    }
}
