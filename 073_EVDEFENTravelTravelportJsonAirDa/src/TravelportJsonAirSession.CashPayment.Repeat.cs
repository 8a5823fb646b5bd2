/*
 * Takes a cash payment for the NDC order behind a PNR, guarded by checks on the booking read from
 * the GDS. When asked, it first reads a cached copy of the booking to record its seats and
 * optional services. It then reads the booking fresh and, depending on the flags, requires
 * approved sync state, confirmed statuses and that every earlier seat and service coupon is still
 * there. It pays through the overload that takes the order id, then returns that result or a
 * booking read again after payment. The context's cache use and backend hints change between
 * reads, and the finally block restores them.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using Serilog;
#pragma warning disable CS8073

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds
{
    public partial class TravelportJsonAirSession : GdsSessionOptimization
    {
        /// <summary>
        /// Throws ApplicationException when a read fails and UnconfirmedAncillariesException when
        /// statuses or the before/after comparison fail, all before any payment is made. With both
        /// check flags false, the pre-payment read uses no cache hints and skips every seat,
        /// service and segment check; only a null or Failed booking stops payment.
        /// </summary>
        public async Task<GdsBooking> NdcOrderCashPaymentAsync(DataContext context,
            string pcc, string pnr, MoneyValue value, bool checkForApprovedStatus, CancellationToken ct,
            bool checkServicesAndSeatsForEQ = true,
            bool doRetrieveAfterPayment = false,
            string? cardId = null,
            Auth3DData data3D = null)
        {
            Serilog.Log.Debug("\n\nNdcOrderCashPaymentAsync invoked with: Pnr={Pnr}, Value={value}, CheckForApprovedStatus={checkForApprovedStatus} CheckServicesAndSeatsForEQ={checkServicesAndSeatsForEQ}\n",
                pnr, value, checkForApprovedStatus, checkServicesAndSeatsForEQ);

            // Kept so the finally block can put the caller's settings back even when a check
            // throws. The steps below overwrite or mask these properties more than once.
            var savedCacheUsed = context.CacheUse;
            var savedBackendHints = context.BackendHints;
            try
            {
                GdsOptionalService[] gdsServicesBefore = null;
                GdsReservedSeat[] gdsSeatsBefore = null;
                if (checkServicesAndSeatsForEQ)
                {
                    using (new DataContextSave(context))
                    {
                        // The "before" snapshot is taken from the stored copy, so it shows the
                        // seats and services as last known. The fresh read below is compared
                        // against it.
                        context.CacheUse = CacheUseHint.DoNotRefreshCache; // force using cache
                        context.BackendHints = BackendHintEnum.NoPoolMaintenance | BackendHintEnum.AdjustDateTolerance;
                        var gdsBookBefore = await GdsBooking.GetBookingAsync(context, GdsEnum.AmadeusMyTimatic, pnr, null, false, ct, pcc);
                        // The approved status is checked on the fresh read below, not on the
                        // stored copy, whose state may be older.
                        if (gdsBookBefore == null || gdsBookBefore.SyncState == SyncStateEnum.Failed)
                            throw new ApplicationException("Cannot retrieve PNR " + pnr + " from GDS, Error: " + LastCommandError);

                        gdsServicesBefore = gdsBookBefore.GetOptionalServices(context, doAfterParse: false, changeAfterCustomerChange: true);
                        gdsSeatsBefore = gdsBookBefore.GetSeats(context, changeAfterCustomerChange: true);
                    }
                }
                // When any check follows, the fresh read skips reading the cache but still stores
                // its result. The hint flags set for the snapshot are cleared in case they are
                // still on the context.
                if (checkForApprovedStatus || checkServicesAndSeatsForEQ)
                {
                    context.CacheUse |= CacheUseHint.BypassRead | CacheUseHint.StoreCache;
                    context.CacheUse &= ~CacheUseHint.DoNotRefreshCache;
                    context.BackendHints &= ~(BackendHintEnum.NoPoolMaintenance | BackendHintEnum.AdjustDateTolerance);
                }
                else
                {
                    // With no checks, the read runs with no cache hints at all, and pool
                    // maintenance is suppressed.
                    context.CacheUse = CacheUseHint.None;
                    context.BackendHints |= BackendHintEnum.NoPoolMaintenance;
                }

                var gdsBook = await GdsBooking.GetBookingAsync(context, GdsEnum.AmadeusMyTimatic, pnr, null, false, ct, pcc);
                // A null or Failed booking is always rejected. Approved state is required only
                // when checkForApprovedStatus is set.
                if (gdsBook == null || gdsBook.SyncState == SyncStateEnum.Failed ||
                    (checkForApprovedStatus && gdsBook.SyncState != SyncStateEnum.Approved))
                    throw new ApplicationException("Cannot retrieve PNR " + pnr + " from GDS, Error: " + LastCommandError);

                GdsOptionalService[] gdsServices = null;
                GdsReservedSeat[] gdsSeats = null;
                GdsFlightSegment[] gdsFlightSegments = null;
                // These lists are filled only when a check needs them. With both flags false they
                // stay null and nothing below reads them.
                if (checkForApprovedStatus || checkServicesAndSeatsForEQ)
                {
                    gdsServices = await gdsBook.GetOptionalServicesAsync(context, doAfterParse: true, ct, changeAfterCustomerChange: false);
                    gdsSeats = gdsBook.GetSeats(context, changeAfterCustomerChange: true);
                    gdsFlightSegments = gdsBook.GetRealFlightSegments(context, false);
                }
                // Example: services with HK and HI and a seat with HD pass. A seat in any other
                // status fails the first check. Flight segments are stricter: only HK passes, so a
                // segment in HD fails the second check. Both exceptions carry the fresh booking.
                if (checkForApprovedStatus)
                {
                    bool allServicesHD = gdsServices
                        .All(s => s.StatusCode == "HD" || s.StatusCode == "HI" || s.StatusCode == "HK");
                    bool allSeatsHD = gdsSeats
                        .All(s => s.Status == "HD" || s.Status == "HI" || s.Status == "HK");
                    if (!allServicesHD || !allSeatsHD)
                        throw new UnconfirmedAncillariesException(
                            "Not all the Seats and Ancillary Services have been confirmed, please retry later",
                            gdsBook); // OrderRetrieve again

                    bool allFlightSegmentsHK = gdsFlightSegments
                        .All(s => s.Status == "HK");
                    if (!allFlightSegmentsHK)
                        throw new UnconfirmedAncillariesException(
                            "Not all the Flight Segments have been confirmed, please retry later", gdsBook); // OrderRetrieve again
                }
                if (checkServicesAndSeatsForEQ)
                {
                    // This can only trip if the snapshot read left either array null, since a
                    // failed snapshot read has already thrown.
                    if ( gdsServicesBefore == null || gdsSeatsBefore == null)
                        throw new ApplicationException($"checkServicesAndSeatsForEQ = true but one of " +
                            $"gdsServicesBefore={gdsServicesBefore} or gdsSeatsBefore={gdsSeatsBefore} is null");
                    // A left outer join keyed on passenger tattoo, segment tattoo and seat number.
                    // A before seat with no identical after seat gets def null. Example: pax 1 on
                    // segment 2 held 12A before and holds 12B now, so 12A counts as missing. Seats
                    // that appear only after the refresh are ignored.
                    var seatsCompared = gdsSeatsBefore.GroupJoin(gdsSeats,
                        before => new { before.PaxTattoo, before.SegmentTattoo, before.SeatNumber },
                        after => new
                        {
                            after.PaxTattoo,
                            after.SegmentTattoo,
                            after.SeatNumber
                        },
                        (before, g) => new { before, g })
                        .SelectMany(a => a.g.DefaultIfEmpty(), (a, def) => new { a.before, def })
                        .ToArray();
                    var missingSeats = seatsCompared.Where(s => s.def == null).ToArray();
                    if (missingSeats.Length > 0)
                    {
                        // Passengers and segments are loaded only to label the message. An
                        // unmatched tattoo leaves its text empty through the null-conditional
                        // ToString.
                        var gdsPaxes = await gdsBook.GetPassengersAsync(context, doDecipher: false, ct);
                        var gdsSegments = gdsBook.GetRealFlightSegments(context, false);
                        var missingSeatNames = missingSeats.Select(s => s.before)
                            .Select(s => new {
                                s.PaxTattoo,
                                PaxString = gdsPaxes.FirstOrDefault(p => p.PaxIndex == s.PaxTattoo)?.ToString(),
                                SegmentString = gdsSegments.FirstOrDefault(sg => sg.Tattoo == s.SegmentTattoo)?.ToString(),
                                s.SeatNumber })
                            .Select(s => $"{s.PaxTattoo} {s.PaxString} {s.SegmentString} SeatNumber={s.SeatNumber}")
                            .ToArray();
                        var missingSeatsMessage = $"Some Seats are missing after Order refreshed, maybe cancelled by Carrier: " +
                            $"{Environment.NewLine}" + $"{string.Join(" " + Environment.NewLine, missingSeatNames)} " +
                            $"{Environment.NewLine}" + $"Please check Seats and retry";
                        // Unlike the status checks, this exception is raised without the booking.
                        throw new UnconfirmedAncillariesException(missingSeatsMessage, gdsBook: null);
                    }
                    // Services are flattened to one entry per coupon, so a service spanning
                    // several segments is compared segment by segment. The key is passenger index,
                    // coupon segment, RFIC code and subcode. The commercial name is not part of
                    // the key and appears only in the message.
                    var serviceCouponsBefore = gdsServicesBefore.SelectMany(s => s.Coupons.Select(c => new { Srvc = s, Coupon = c})).ToArray();
                    var serviceCouponsAfter = gdsServices.SelectMany(s => s.Coupons.Select(c => new { Srvc = s, Coupon = c })).ToArray() ;
                    var servicesCompared = serviceCouponsBefore.GroupJoin(serviceCouponsAfter,
                        before => new { before.Srvc.PaxIndex, before.Coupon.SegmentTattoo, before.Srvc.RficCode, before.Srvc.RficSubcode },
                        after => new { after.Srvc.PaxIndex, after.Coupon.SegmentTattoo, after.Srvc.RficCode, after.Srvc.RficSubcode },
                        (before, g) => new { before, g })
                        .SelectMany(a => a.g.DefaultIfEmpty(), (a, def) => new { a.before, def })
                        .ToArray();
                    // Same rule as for seats: a before coupon with no matching after coupon is
                    // missing, and extra after coupons are ignored.
                    var missingServices = servicesCompared.Where(s => s.def == null).ToArray();
                    if (missingServices.Length > 0)
                    {
                        var gdsPaxes = await gdsBook.GetPassengersAsync(context, doDecipher: false, ct);
                        var gdsSegments = gdsBook.GetRealFlightSegments(context, false);
                        var missingServicesNames = missingServices.Select(s => s.before)
                            .Select(s => new
                            {
                                s.Srvc.PaxIndex,
                                PaxString = gdsPaxes.FirstOrDefault(p => p.PaxIndex == s.Srvc.PaxIndex)?.ToString(),
                                SegmentString = gdsSegments.FirstOrDefault(sg => sg.Tattoo == s.Coupon.SegmentTattoo)?.ToString(),
                                s.Srvc.RficCode,
                                s.Srvc.RficSubcode,
                                s.Srvc.CommercialName  })
                            .Select(s => $"{s.PaxIndex} {s.PaxString} {s.SegmentString} Rfic={s.RficCode}/{s.RficSubcode} Name={s.CommercialName}")
                            .ToArray();
                        var missingServicesMessage = $"Some Services are missing after Order refreshed, maybe cancelled by Carrier: " + 
                            $"{Environment.NewLine}" + $"{string.Join(" " + Environment.NewLine, missingServicesNames)} " +
                            $"{Environment.NewLine}" + $"Please check Services and retry";
                        throw new UnconfirmedAncillariesException(missingServicesMessage, gdsBook: null);
                    }
                }
                // Payment needs the NDC order id from the fresh read. A blank id throws an
                // exception with no message.
                string orderId = gdsBook.NdcOrderId;
                if (string.IsNullOrWhiteSpace(orderId)) throw new Exception();

                // The fresh booking is passed along with the order id, card id and 3D data.
                var result = await
                     NdcOrderCashPaymentAsync(context, orderId, value, ct, gdsBook, cardId, data3D);

                // Without a post-payment retrieve, the caller gets the booking returned by the
                // payment overload.
                if (!doRetrieveAfterPayment)
                {
                    GdsOptionalService[] gdsServicesToReturn = result.GetOptionalServices(context, doAfterParse: false, changeAfterCustomerChange: true);
                    GdsReservedSeat[] gdsSeatsToReturn = result.GetSeats(context, changeAfterCustomerChange: true);
                    return result;
                }
                using (new DataContextSave(context))
                {
                    // The post-payment read skips reading the cache, stores the result, and
                    // replaces all backend hints with StoreForPaging.
                    context.CacheUse |= CacheUseHint.BypassRead | CacheUseHint.StoreCache;
                    context.BackendHints = BackendHintEnum.StoreForPaging;

                    var gdsBookToReturn = await GdsBooking.GetBookingAsync(context, GdsEnum.AmadeusMyTimatic, pnr, null, false, ct, pcc);
                    // This check is stricter than the pre-payment one. Any state other than
                    // Approved, not just Failed, makes it throw, even though payment has already
                    // been made.
                    if (gdsBookToReturn == null || gdsBookToReturn.SyncState != SyncStateEnum.Approved)
                        throw new ApplicationException("Cannot retrieve PNR " + pnr + " from GDS, Error: " + LastCommandError);

                    GdsOptionalService[] gdsServicesToReturn = gdsBookToReturn.GetOptionalServices(context, doAfterParse: false, changeAfterCustomerChange: true);
                    GdsReservedSeat[] gdsSeatsToReturn = gdsBookToReturn.GetSeats(context, changeAfterCustomerChange: true);
                    return gdsBookToReturn;
                }
            }
            finally
            {
                // Runs on every exit path, including exceptions thrown after payment, so the
                // caller's context settings are restored.
                context.CacheUse = savedCacheUsed;
                context.BackendHints = savedBackendHints;
            }
        }
    }

}
