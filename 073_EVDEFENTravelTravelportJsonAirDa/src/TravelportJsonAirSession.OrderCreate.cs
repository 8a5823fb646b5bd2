/*
 * Books an NDC order by running a workbench through a fixed sequence: create it, add travelers,
 * add the priced offer, then commit it. Phones are normalized and stamped with the office home
 * city before travelers are added. The offer ID and offer item ID are split into leg/product
 * pairs. Each step's result status is checked, and an explicit non-OK status throws
 * ApplicationException. After commit, the locator with Source 1G supplies the PNR and creation
 * date, which are used to fetch the booking; if that fails, a new booking is built locally and
 * saved.
 */
using Microsoft.Kiota.Abstractions;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Ndc;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;
using FenvaTo.RestClient.Models;
using Date = Microsoft.Kiota.Abstractions.Date;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds
{
    public partial class TravelportJsonAirSession : GdsSessionOptimization
    {
        /// <summary>
        /// Returns the booking for the committed PNR: either the one fetched with cache-first
        /// hints, or a new local instance when the fetch gives null or an unsynchronized booking.
        /// </summary>
        public async Task<GdsBooking> NdcOrderCreateAsync
        (
            DataContext context,
            string priceResponseID,
            string priceOwner,
            string offerID,
            INdcOfferItemPaxes[] offerItemPaxes,
            GdsPassenger[] gdsPaxes,
            PhoneInfo[] phones,
            EmailInfo[] emails,
            EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcSeatAvailabilityResult.SeatOffer[] seats,
            string seatResponseID,
            string seatOfferID,
            string seatOwnerID,
            EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcServiceListResult.ServiceOffer[] serviceOffers,
            string serviceResponseID,
            string serviceOfferID,
            string serviceOwnerID,
            string cardId = null,
            CancellationToken ct = default
        )
        {
            // The @ prefix makes Serilog destructure the arrays into structured properties instead
            // of calling ToString on them.
            Log.Debug("\n\nNdcOrderCreateAsync invoked with:\n\nPriceResponseID={PriceResponseID}, PriceOwner={priceOwner}, OfferID={offerID},\n\nOfferItemPaxes={@OfferItemPaxes},\n\nPassengers={@Paxes},\n\nPhones={@Phones},\n\nEmails={@Emails},\n\nSeatsOffers={@Seats},\n\nSeatResponseID={SeatResponseID}, SeatOfferID={SeatOfferID}, SeatOwnerID={SeatOwnerID},\n\nServiceOffers={@ServiceOffers},\n\nServiceResponseID={ServiceResponseID}, ServiceOfferID={ServiceOfferID}, ServiceOwnerID={ServiceOwnerID}\n",
                priceResponseID, priceOwner, offerID, offerItemPaxes, gdsPaxes, phones, emails, seats,
                seatResponseID, seatOfferID, seatOwnerID,
                serviceOffers, serviceResponseID, serviceOfferID, serviceOwnerID);

            string pcc = CurrentPCC;
            // The office lookup for the current PCC must succeed, because its home city code is
            // written onto every phone below.
            GdsOfficeInfo oi = GdsOfficeInfo.GetOfficeInfo(context, GDSType, pcc, false) ?? 
                throw new ApplicationException($"Cannot find OfficeInfo for PCC {pcc}");

            string loc = oi.HomeCityCode ??
                throw new ApplicationException($"Cannot find Home city Code for PCC {pcc}");

            // Phones are changed in place, so the caller's PhoneInfo objects keep the new values.
            // A null phones array, or a phone with a null PhoneNumber, throws here.
            foreach (PhoneInfo pi in phones)
            {
                // Trim removes only leading and trailing characters. For example, "+1 (555)
                // 123-4567" becomes "1 (555) 123-4567", and the inner spaces, brackets and dash
                // stay.
                pi.PhoneNumber = pi.PhoneNumber.Trim('+', '-', '(', ')', ' ');
                pi.Location = loc; 
            }

            // The using declaration disposes dcs when the method exits, which ends the scope of
            // the hint changes made below.
            using var dcs = new DataContextSave(context);
            context.CacheUse = CacheUseHint.WriteThrough;
            context.BackendHints = BackendHintEnum.NoBackendRead;

            AirWorkbenchCreateFunction fwc = new(this);
            FunctionResultEx<ReservationResponseWrapper> fxwc = await fwc
                .AirWorkbenchCreateAsync(context, ct)
                .ConfigureAwait(false);

            // A missing status counts as success. Only a status that is present and not OK aborts
            // the sequence.
            ResultStatusEnum? status = fxwc?.Answer?.ReservationResponse?.Result?.Status;
            if (status.HasValue && status != ResultStatusEnum.OK)
                throw new ApplicationException(
                    $"{nameof(AirWorkbenchCreateFunction.AirWorkbenchCreateAsync)} returned with Result.Status {status}"
                );

            // Every later workbench call is keyed by this identifier, so the method cannot
            // continue without it.
            string workbenchID = fxwc?.Answer?.ReservationResponse?.Reservation?.Identifier?.Value ??
                throw new ApplicationException(
                    $"{nameof(AirWorkbenchCreateFunction.AirWorkbenchCreateAsync)} returned with no workbench ID"
                );

            AirWorkbenchAddTravelersFunction fat = new(this);
            FunctionResultEx<TravelerListResponseWrapper> fxat = await fat
                .AirWorkbenchAddTravelersAsync(context, workbenchID, gdsPaxes, phones, emails, ct)
                .ConfigureAwait(false);

            ResultStatusEnum? travelersStatus = fxat?.Answer?.TravelerListResponse?.Result?.Status;
            if (travelersStatus.HasValue && travelersStatus != ResultStatusEnum.OK)
                throw new ApplicationException(
                    $"{nameof(AirWorkbenchAddTravelersFunction.AirWorkbenchAddTravelersAsync)} returned with Result.Status {travelersStatus}"
                );

            // The suffix match ignores case. For example, "R123_pc" becomes "R123", while "R123"
            // passes through unchanged.
            string priceID = priceResponseID.EndsWith("_PC", StringComparison.InvariantCultureIgnoreCase)
                ? priceResponseID.Remove(priceResponseID.Length - "_PC".Length)
                : priceResponseID;

            // The offerID must have exactly one '@'. The part after it lists leg IDs separated by
            // '|'.
            string[] offerParts = offerID.SplitToArray(new char[] { '@' });
            if (offerParts.Length != 2)
                throw new ApplicationException(
                    $"AirOrderCreateAsync param {nameof(offerID)} = {offerID} " +
                    $"doesn't fit pattern priceOfferID@searchProdID(s)");

            string offerLegIDs = offerParts[1];
            string[] legIDs = offerLegIDs.SplitToArray(new char[] { '|' });

            // Every offer item pax must carry the same OfferItemID. An empty offerItemPaxes array
            // yields zero IDs and also throws.
            string[] offerItemIDs = offerItemPaxes.Select(oip => oip.OfferItemID).Distinct().ToArray();
            if (offerItemIDs.Length != 1)
                throw new ApplicationException(
                    "AirOrderCreateAsync param offerItemPaxes.OfferItemID should have all equal values" +
                    " of pattern priceProdID@searchProdID(s)");

            string[] offerItemParts = offerItemIDs.Single().SplitToArray(new char[] { '@' });
            if (offerItemParts.Length != 2)
                throw new ApplicationException(
                    $"AirOrderCreateAsync " +
                    $"param OfferItemID = {offerItemIDs.Single()} " +
                    $"doesn't fit pattern priceID@searchID(s)");

            string productIDsText = offerItemParts[1];
            string[] productIDs = productIDsText.SplitToArray(new char[] { '|' });
            // Legs and products are paired by position. For example, offerID "P@L1|L2" with
            // OfferItemID "Q@S1|S2" gives the pairs (L1,S1) and (L2,S2).
            if (legIDs.Length != productIDs.Length)
                throw new ApplicationException(
                    $"Number of Offers/Legs IDs in {offerLegIDs} " +
                    $"is not equal the number of Product IDs in {productIDsText}");

            List<(string, string)> offerProducts = new();
            for (int i = 0; i < legIDs.Length; i++)
                offerProducts.Add((legIDs[i], productIDs[i]));

            AirWorkbenchAddOfferFunction fao = new(this);
            FunctionResultEx<OfferListResponseWrapper> fxao = await fao
                .AirWorkbenchAddOfferAsync(context, workbenchID, priceID, offerProducts.ToArray(), ct)
                .ConfigureAwait(false);

            // Same rule as the earlier steps: the offer is rejected only on an explicit non-OK
            // status.
            ResultStatusEnum? offerStatus = fxao?.Answer?.OfferListResponse?.Result?.Status;
            if (offerStatus.HasValue && offerStatus != ResultStatusEnum.OK)
                throw new ApplicationException(
                    $"{nameof(AirWorkbenchAddOfferFunction.AirWorkbenchAddOfferAsync)} returned with Result.Status {offerStatus}"
                );

            AirWorkbenchCommitFunction fcm = new(this);
            FunctionResultEx<ReservationResponseWrapper> fxcm = await fcm
                .AirWorkbenchCommitAsync(context, workbenchID, ct)
                .ConfigureAwait(false);

            // Unlike the earlier steps, commit requires a non-null Answer. The message appends the
            // session's last analyzed error, if there is one.
            ReservationResponseWrapper rrw = fxcm?.Answer ??
                throw new ApplicationException(
                    $"{nameof(AirWorkbenchCommitFunction.AirWorkbenchCommitAsync)} returned Answer = null" +
                    $"{Environment.NewLine}{LastAnalyzedError?.ErrorMsg}");

            ResultStatusEnum? commitStatus = rrw.ReservationResponse?.Result?.Status;
            if (commitStatus.HasValue && commitStatus != ResultStatusEnum.OK)
                throw new ApplicationException(
                    $"{nameof(AirWorkbenchCommitFunction.AirWorkbenchCommitAsync)} returned with Result.Status {commitStatus}"
                );

            // This PCC is used both in the encoded booking ID and in the booking lookup below.
            string openPcc = CurrentPCC;

            // The ?? covers only a missing Reservation or Receipt. If no receipt, or more than
            // one, has a ConfirmationHold whose locator Source is 1G, Single throws
            // InvalidOperationException instead.
            ReceiptConfirmation confirmation = (rrw.ReservationResponse?.Reservation as Reservation)
                ?.Receipt
                ?.OfType<ReceiptConfirmation>()
                .Single(rc => (rc.Confirmation as ConfirmationHold)?.Locator?.Source == "1G") ??
                throw new ApplicationException(
                    $"{nameof(AirWorkbenchCommitFunction.AirWorkbenchCommitAsync)} returned " +
                    $"without ConfirmationHold with Source = 1G");

            Locator locator = (confirmation?.Confirmation as ConfirmationHold)?.Locator ??
                throw new ApplicationException(
                    $"{nameof(AirWorkbenchCommitFunction.AirWorkbenchCommitAsync)} returned with no 1G Locator");

            string pnr = (confirmation?.Confirmation as ConfirmationHold)?.Locator?.Value ??
                throw new ApplicationException(
                    $"{nameof(AirWorkbenchCommitFunction.AirWorkbenchCommitAsync)} returned with no 1G PNR");

            // The creation date is required because it is part of the booking ID passed to
            // GetBookingAsync and EncodeId.
            Date creationDate = locator.CreationDate ??
                throw new ApplicationException("No PNR CreationDate found in Locator with Source == '1G'");
            DateTime created = creationDate.DateTime;

            // A nested save scope switches to cache-first, read-write-through hints only for the
            // booking retrieval.
            using (new DataContextSave(context))
            {
                context.CacheUse = CacheUseHint.ReadWriteThrough;
                context.BackendHints = BackendHintEnum.CacheFirst;

                GdsBooking bky = await GdsBooking.GetBookingAsync(
                    context,
                    GDSType,
                    pnr,
                    created,
                    false,
                    ct,
                    openPcc
                );

                // This fallback runs when the GDS read returns nothing or a booking that is not
                // yet synchronized.
                if (bky == null || bky.SyncState != SyncStateEnum.Synchronized)
                {
                    Log.Debug("NdcOrderCreateAsync created GdsBooking {Pnr} but cannot retrieve it from GDS", pnr);
                    // The local booking's ID is encoded from the PNR, creation date, GDS type and
                    // PCC, matching the arguments used for the lookup.
                    GdsBooking newbky = new(
                        true,
                        GdsBooking.EncodeId(pnr, created, GDSType, openPcc)
                    ){ OpenPcc = openPcc };

                    // A failed save is only logged. The unsaved booking is still returned.
                    if (!await newbky.SaveAsync(context, false, ct))
                        Log.Debug("NdcOrderCreateAsync cannot save GdsBooking PNR {Pnr} OrderID {OrderId}",
                            pnr, newbky.NdcOrderId);

                    // The new booking is stored in the context under its LockId before it is
                    // returned.
                    context[newbky.LockId] = newbky;
                    return newbky;
                }

                // Returned only when the fetched booking is synchronized.
                return bky;
            }
        }
    }
}
