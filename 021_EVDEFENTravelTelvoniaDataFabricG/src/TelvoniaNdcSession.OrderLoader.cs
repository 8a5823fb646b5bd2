using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using SoapWebServices.Telvonia.Ndc;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public partial class TelvoniaNdcSession : TelvoniaSession, EVDEFEN.Travel.DataFabric.Gds.IGdsSessionCaching<SoapWebServices.Telvonia.Ndc.OrderViewRS>
    {
        /// <summary>
        /// When getPNRsOnly is true, no booking is parsed or saved. Only the order's booking
        /// reference is read and the state set to Complete or PnrNotFound.
        /// </summary>
        public async Task NdcOrderLoaderTaskAsync(DataContext context, bool getPNRsOnly, CancellationToken ct)
        {
            try
            {
                var backendParameters = new List<BackendParameter>(new BackendParameter[] {
                        new BackendParameter(nameof(GdsNdcOrderInfo.Gds), GDSType),
                        new BackendParameter(nameof(GdsNdcOrderInfo.State), GdsNdcOrderInfo.StateEnum.SessionCreated),
                        new BackendParameter(nameof(GdsNdcOrderInfo.OfficeId), "ASC", BackendParameterCompareEnum.Order),
                        new BackendParameter(nameof(GdsNdcOrderInfo.OrderCreationDate), "ASC", BackendParameterCompareEnum.Order)
                    }
                );

                // Pending orders for this GDS in SessionCreated state are listed by office, then
                // by creation date. This order lets consecutive orders share an office.
                string? []? idList = await ObjectFabric.SearchIdsAsync(typeof(GdsNdcOrderInfo), backendParameters, context, true, ct);

                if (idList != null && idList.Length > 0)
                {
                    foreach (var orderId in idList)
                    {
                        ct.ThrowIfCancellationRequested();
                        GdsNdcOrderInfo? ndcOrder = await GdsNdcOrderInfo.GetLockedDocAsync(context, orderId, ct);

                        // An order that cannot be locked stops the whole run. The loop does not
                        // skip to the next order.
                        if (ndcOrder == null)
                            throw new ApplicationException($"Cannot lock GdsNdcOrderInfo with OrderId {orderId}");

                        Exception? controlledException = null;
                        try
                        {
                            // Orders that already have a PNR are skipped without any change. Their
                            // lock is still released in the finally block.
                            if (string.IsNullOrWhiteSpace(ndcOrder.Pnr))
                            {
                                ndcOrder.BookLoadDate = DateTime.UtcNow;

                                if (await SwitchPccAsync(context, ndcOrder.OfficeId, ct))
                                {
                                    try
                                    {
                                        var ndcOrderRetrieveById = new Function.NdcExperimental.NdcOrderRetrieveByIdFunction(this);
                                        var rs = await ndcOrderRetrieveById.NdcOrderRetrieveByIdAsync(context, ndcOrder.OrderId, ct);

                                        if (rs != null)
                                        {
                                            if (!getPNRsOnly)
                                            {
                                                // A new booking with an encoded id built from an
                                                // empty value. It is filled from the retrieved
                                                // order.
                                                GdsBooking b = new(false, GdsBooking.EncodeId("", null, GDSType));

                                                var fillResult = await NdcProcessItineraryReadAsync(context, rs, b, ct);
                                                if (fillResult != null && fillResult.Status == FillDataResultStatusEnum.OK)
                                                {
                                                    ndcOrder.BookDate = b.BookDate;
                                                    ndcOrder.Pnr = b.PNR;

                                                    // The booking is saved only when the parsed booking
                                                    // date exactly equals the stored order creation
                                                    // date. Any difference, including the time part,
                                                    // records DateMismatchError and saves no booking.
                                                    if (b.BookDate == ndcOrder.OrderCreationDate)
                                                    {
                                                        try
                                                        {
                                                            // The session lock on the PNR is taken before saving
                                                            // the booking. The finally block clears session data
                                                            // whether or not the save succeeds or throws.
                                                            await SetSessionLockAsync(context, b.PNR, 2000, ct);
                                                            if (await b.SaveAsync(context, ct: ct))
                                                            {
                                                                ndcOrder.State = GdsNdcOrderInfo.StateEnum.Parsed;
                                                            }
                                                            else
                                                            {
                                                                ndcOrder.BookLoadError = $"Save PNR {b.PNR} failed";
                                                                ndcOrder.State = GdsNdcOrderInfo.StateEnum.ParsingPnrError;
                                                            }

                                                        }
                                                        catch (Exception)
                                                        {
                                                            throw;
                                                        }
                                                        finally
                                                        {
                                                            await ClearDataAsync(context);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        ndcOrder.BookLoadError = $"Date mismatch for PNR {b.PNR}, {ndcOrder.GetType().Name}.{nameof(GdsNdcOrderInfo.OrderCreationDate)} {ndcOrder.OrderCreationDate} is not equal {b.GetType().Name}.{nameof(GdsBooking.BookDate)} {b.BookDate}";
                                                        ndcOrder.State = GdsNdcOrderInfo.StateEnum.DateMismatchError;
                                                    }
                                                }
                                                else
                                                {
                                                    // Parsing failed, but the order may still carry a
                                                    // booking reference in its first document. If it
                                                    // does, the order is marked Complete.
                                                    var orderPnr = GetOrderPnr(rs);
                                                    if (!string.IsNullOrWhiteSpace(orderPnr))
                                                    {
                                                        ndcOrder.Pnr = orderPnr;
                                                        ndcOrder.State = GdsNdcOrderInfo.StateEnum.Complete;
                                                    }
                                                    else
                                                    {
                                                        // A null fillResult counts as an unhandled error,
                                                        // not a no-result error.
                                                        ndcOrder.State = fillResult != null && fillResult.Status == FillDataResultStatusEnum.NoData
                                                            ? GdsNdcOrderInfo.StateEnum.NdcOrderRetrieveNoResultError
                                                            : GdsNdcOrderInfo.StateEnum.NdcOrderRetrieveUnhandledError;
                                                    }


                                                    // This message is written whether or not a booking
                                                    // reference was found. A Complete order can
                                                    // therefore still carry this parsing error text.
                                                    ndcOrder.BookLoadError = $"Parsing PNR error, NdcProcessItineraryReadAsync failed with status {fillResult?.Status.ToString()}, " +
                                                        $"message is: {fillResult?.ErrorMessage}";
                                                }
                                            }
                                            else
                                            {
                                                var orderPnr = GetOrderPnr(rs);
                                                if (!string.IsNullOrWhiteSpace(orderPnr))
                                                {
                                                    ndcOrder.Pnr = orderPnr;
                                                    ndcOrder.State = GdsNdcOrderInfo.StateEnum.Complete;
                                                }
                                                else
                                                {
                                                    ndcOrder.State = GdsNdcOrderInfo.StateEnum.PnrNotFound;
                                                }
                                            }

                                        }
                                        else
                                        {
                                            // A null response is classified by flags on the
                                            // retrieve function. PermanentNdcError is checked
                                            // first, then NoNdcOrder, then SwitchedtoFlx. The
                                            // first flag that is set decides the state.
                                            ndcOrder.BookLoadError = $"OrderRetrieveRQ failed with null result from Gds-function, LastAnalyzedError is: {LastAnalyzedError.ErrorMsg}";

                                            if (ndcOrderRetrieveById.PermanentNdcError)
                                            {
                                                ndcOrder.State = GdsNdcOrderInfo.StateEnum.NdcError;
                                            }
                                            else if (ndcOrderRetrieveById.NoNdcOrder)
                                            {
                                                ndcOrder.State = GdsNdcOrderInfo.StateEnum.NoNdcOrder;
                                            }
                                            else if (ndcOrderRetrieveById.SwitchedtoFlx)
                                            {
                                                ndcOrder.State = GdsNdcOrderInfo.StateEnum.SwitchedToFlx;
                                            }
                                            else
                                            {
                                                ndcOrder.State = GdsNdcOrderInfo.StateEnum.NdcOrderRetrieveFailed;
                                            }
                                        }

                                        ndcOrderRetrieveById = null;
                                        rs = null;
                                    }
                                    catch (Exception ex)
                                    {
                                        // An exception from retrieving or parsing is recorded on
                                        // the order and not rethrown. The state is left as it was,
                                        // and the order is still saved below. Cancellation raised
                                        // inside this block is also swallowed here.
                                        ndcOrder.BookLoadError = $"Exception when PNR loading, message is: {ex.Message}";
                                    }
                                }
                                else
                                {
                                    ndcOrder.BookLoadError = $"SwitchPccAsync failed, order PCC is {ndcOrder.OfficeId}";
                                }
                                // Every order with an empty PNR is saved here, even after a failed
                                // office switch. That keeps BookLoadDate and any error. A failed
                                // save is only logged at Debug level.
                                if (!await ndcOrder.SaveAsync(context, ct: ct))
                                    Log.ForContext<TelvoniaNdcSession>().Debug("{0} Can not save GdsNdcOrdedInfo for OrderId {OrderId} (PNR {Pnr})", "Ndc PNR-loader Task error:", ndcOrder.OrderId, ndcOrder.Pnr);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Keeps the first failure so it can be rethrown after the lock is
                            // released. An exception from DisposeAsync would replace it.
                            controlledException ??= ex;
                        }
                        finally
                        {
                            if (ndcOrder is not null)
                                await ndcOrder.DisposeAsync();

                            if (controlledException is not null)
                                throw controlledException;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.ForContext<TelvoniaNdcSession>().Debug(ex, "{0} Failed with exception", "Ndc PNR-loader Task error:");
                // Logged at Debug level and rethrown, so the caller sees every failure. That
                // includes cancellation and a lock failure.
                throw;
            }
        }

        /// <summary>
        /// Keeps only offers whose flights consist entirely of segments in the board filter. A null
        /// filter leaves the offers untouched. An empty filter removes every offer whose flights
        /// reference any segment.
        /// </summary>
        private static void FilterOffersByBoardSegments(IEnumerable<SoapWebServices.Telvonia.Ndc.IAirShoppingRSDataListsFlight> flights, SoapWebServices.Telvonia.Ndc.AirShoppingRSOffersGroupAirlineOffersType1? AirlineOffers, string[]? boardFilteredFlightSegmentKeys)
        {
            if (boardFilteredFlightSegmentKeys != null)
            {
                string[]? boardFilteredFlightKeys = flights
                    .Where(f => f.SegmentReferences.Value.SplitToArray().All(sr => boardFilteredFlightSegmentKeys.Contains(sr)))
                    .Select(f => f.FlightKey)
                    .ToArray();

                if (AirlineOffers?.Offer != null && AirlineOffers.Offer.Length > 0)
                {
                    List<SoapWebServices.Telvonia.Ndc.AirShoppingRSOffersGroupAirlineOffersOffer>? offers = AirlineOffers.Offer.ToList();
                    // An offer survives only if every key in every flight ref belongs to a fully
                    // board-filtered flight.
                    offers.RemoveAll(o => !o.FlightsOverview.FlightRef.All(frv => frv.Value.SplitToArray().All(fr => boardFilteredFlightKeys.Contains(fr))));
                    AirlineOffers.Offer = offers.ToArray();
                }
            }
        }

        /// <summary>
        /// A null id list disables filtering. An empty list removes every origin-destination and
        /// every flight.
        /// </summary>
        private static void FilterByEventFlightIds(string[]? ndcEvFlightIDs, List<SoapWebServices.Telvonia.Ndc.IOriginDestination>? odList, List<SoapWebServices.Telvonia.Ndc.IAirShoppingRSDataListsFlight>? flights)
        {
            if (ndcEvFlightIDs != null)
            {
                // An origin-destination is kept if any one of its flight refs is in the list.
                odList?.RemoveAll(od => !od.FlightReferences.Value.SplitToArray().Any(fr => ndcEvFlightIDs.Contains(fr)));

                flights?.RemoveAll(f => !ndcEvFlightIDs.Contains(f.FlightKey));
            }
        }

#if false // called nowhere; written against another AirShoppingRS model (placeholder closure type bh<,>, OfferItem.Service holding BaggageDetailAssociationType) than the generated 042 classes
        /// <summary>
        /// Removes extra baggage allowances from the offer items matching the given item keys.
        /// Nothing happens unless there are more baggage associations than traveler refs.
        /// </summary>
        private static void RemoveExtraBaggage(SoapWebServices.Telvonia.Ndc.AirShoppingRSOffersGroupAirlineOffersOffer[]? Offer, string[]? OfferItemKeysForPtc)
        {
            if (Offer != null && OfferItemKeysForPtc != null)
            {
                IEnumerable<bh<SoapWebServices.Telvonia.Ndc.AirShoppingRSOffersGroupAirlineOffersOffer, SoapWebServices.Telvonia.Ndc.OfferItemType1[]>> paxOffers = Offer.Select(ro =>
                    new bh<AirShoppingRSOffersGroupAirlineOffersOffer, OfferItemType1[]>(ro, ro.OfferItem.Where(oi => OfferItemKeysForPtc.Contains(oi.OfferItemID)).ToArray()));

                // Counts baggage associations across the selected offer items. paxOffers is a lazy
                // query, so each count re-runs the Select over Offer.
                int baggagesCount = paxOffers.Select(o => o.v2).SelectMany(o => o.SelectMany(oo => oo.Service.OfType<BaggageDetailAssociationType>())).Count();
                // Counts traveler references inside those baggage associations. Example: two
                // baggage entries that each refer to the same one traveler give baggagesCount 2
                // and passengerCount 2, so nothing is removed. Three entries with two traveler
                // refs in total give 3 > 2, so the trim runs.
                int passengerCount = paxOffers.Select(o => o.v2).SelectMany(o => o.SelectMany(oo => oo.Service.OfType<BaggageDetailAssociationType>().SelectMany(b => b.TravelerRefs))).Count();

                if (passengerCount > 0 && baggagesCount > passengerCount)
                { // more than one baggage, remove extra
                    // Trimming only runs when every selected item comes from one offer. With
                    // several distinct offers the method stops in an attached debugger and leaves
                    // the data unchanged.
                    SoapWebServices.Telvonia.Ndc.AirShoppingRSOffersGroupAirlineOffersOffer?[] bestOffs = paxOffers.Where(bh => bh.v2.Length > 0).Select(bh => bh.v1).Distinct().ToArray();

                    if (bestOffs.Length == 1)
                    {
                        // Traveler refs from that offer's baggage associations for the selected
                        // items. A baggage allowance is kept only if it covers all of these refs.
                        string[] paxTattoos = bestOffs[0].OfferItem
                            .Where(oi => OfferItemKeysForPtc.Contains(oi.OfferItemID))
                            .SelectMany(oi => oi.Service.OfType<BaggageDetailAssociationType>())
                            .SelectMany(b => b.TravelerRefs)
                            .ToArray();

                        SoapWebServices.Telvonia.Ndc.OfferItemType1[] offerItems = paxOffers
                            .SelectMany(bh => bh.v2)
                            .ToArray();

                        // Allowances that cover every traveler are matched in order. The first
                        // paxTattoos.Length matches are kept, and each one after that is removed
                        // from whichever item holds it. ToList materializes the matches before any
                        // Service array is replaced.
                        offerItems
                            .SelectMany(oi => oi.Service
                                .OfType<BaggageDetailAssociationType>()
                                .OfType<SoapWebServices.Telvonia.Ndc.AirShoppingRSOffersGroupAirlineOffersOfferBaggageAllowance>()
                            )
                            .Where(b => paxTattoos.All(t => b.PassengerRefs.Contains(t)))
                            .Skip(paxTattoos.Length)
                            .ToList()
                            .ForEach(bb =>
                            {
                                foreach (var bi in offerItems)
                                {
                                    for (int i = 0; i < bi.Service.Length; ++i)
                                    {
                                        // Matches by reference, so only the exact allowance object
                                        // is dropped, not an equal copy. Removing at index i
                                        // builds a new array while the loop keeps going. The entry
                                        // that shifts into slot i is then skipped, which is
                                        // harmless here because each allowance object appears
                                        // once.
                                        if (bi.Service[i] is SoapWebServices.Telvonia.Ndc.AirShoppingRSOffersGroupAirlineOffersOfferBaggageAllowance b0 && ReferenceEquals(b0, bb))
                                        {
                                            bi.Service =
                                                bi.Service
                                                    .Where((_, iu) => iu != i)
                                                    .ToArray()
                                                ;
                                        }
                                    }
                                }
                            });
                    }
                    else if (Debugger.IsAttached)
                        Debugger.Break();
                }
            }
        }
#endif

#if false // called nowhere; written against another AirShoppingRS model (FareComponent as IFareComponentType with a PriceClassRef array) than the generated 042 classes
        /// <summary>
        /// Empties the price class ref of each fare component whose ref matches no listed price
        /// class. Any other component type throws. A null priceClasses array throws when the first
        /// component is checked.
        /// </summary>
        private static void ClearUnknownPriceClassRefs(SoapWebServices.Telvonia.Ndc.IPriceClassTypeT[]? priceClasses, SoapWebServices.Telvonia.Ndc.AirShoppingRSOffersGroupAirlineOffersOffer? offer)
        {
            if (offer != null &&
                offer.FareDetail != null)
            {
                foreach (SoapWebServices.Telvonia.Ndc.AirShoppingRSOffersGroupAirlineOffersOfferFareDetail fd in offer.FareDetail)
                {
                    if (fd.FareComponent != null)
                    {
                        foreach (IFareComponentType fareComp in fd.FareComponent)
                        {
                            if (priceClasses.All(pc => pc.PriceClassID != fareComp.PriceClassRef))
                            {
                                if (Debugger.IsAttached)
                                    Debugger.Break();
                                if (fareComp is SoapWebServices.Telvonia.Ndc.AirShoppingRSOffersGroupAirlineOffersOfferFareDetailFareComponent c)
                                {
                                    // Resizing to zero replaces the field with an empty array, so
                                    // the component no longer points at an unknown price class.
                                    Array.Resize(ref c.PriceClassRef, 0);
                                }
                                else
                                    throw new ApplicationException("Failed to correct FareComponent");
                            }
                        }
                    }
                }
            }
        }
#endif

        /// <summary>
        /// Returns the order's first non-blank booking reference (its PNR). Otherwise it returns
        /// null. Later orders are ignored.
        /// </summary>
        private static string? GetOrderPnr(SoapWebServices.Telvonia.Ndc.OrderViewRS result)
        {
            string? pnr = null;
            // The record locator is the order's first non-blank booking reference (as NdcProcessItineraryReadAsync reads it).
            pnr = result.Items?.OfType<SoapWebServices.Telvonia.Ndc.OrderViewRSResponse>().FirstOrDefault()?.Order?.FirstOrDefault()?.BookingReferences?.FirstOrDefault(r => !string.IsNullOrWhiteSpace(r.ID))?.ID;

            return pnr;
        }
    }
}
