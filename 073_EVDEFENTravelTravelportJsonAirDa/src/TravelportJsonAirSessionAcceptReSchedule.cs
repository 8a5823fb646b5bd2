/*
 * Adds three asynchronous NDC order-change operations to the Travelport JSON air session:
 * repricing an order, accepting a reprice, and accepting a reshop offer. Each one sets
 * cache-bypass hints on the shared DataContext inside a DataContextSave scope, then loads the
 * booking by PNR and throws unless it is Synchronized. Repricing opens an air workbench, reads
 * offer ownership from the booking's PQs and reprices on that workbench, returning the workbench
 * ID as ResponseID. Accepting a reprice commits a workbench through the modify call, rebuilds the
 * booking from the reply, saves it and registers it in the context. Accepting a reshop sends a
 * change-offer modify and returns the booking as loaded.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;
using NdcAcceptReshopFunction = EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAcceptReshopFunction;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds
{
    public partial class TravelportJsonAirSession
    {
        /// <summary>
        /// Returns only the workbench identifier; the reprice response itself serves as a null
        /// check and is not copied into the result.
        /// </summary>
        public async Task<NdcRePriceOrderResult> NdcRePriceOrderAsync(DataContext context, string pnr, string pcc,
            CancellationToken ct)
        {
            using DataContextSave contextSave = new DataContextSave(context);
            // CallForBestEffort and IgnoreGdsCache apply to every call below through the same
            // context object, so the booking and workbench calls run with these hints rather than
            // the caller's.
            context.CacheUse =  CacheUseHint.CallForBestEffort;
            context.BackendHints = BackendHintEnum.IgnoreGdsCache;
            var book = await GdsBooking.GetBookingAsync(context, this.GDSType, pnr, null, false, ct, this.CurrentPCC);
            // Only a booking in the Synchronized state can be repriced; a missing booking or any
            // other sync state throws before any workbench is opened.
            if (book == null || book.SyncState != SyncStateEnum.Synchronized)
                throw new ApplicationException($"Cannot get booking from DB  " +
                                               $"GDSType {(this as GdsSession).GDSType}, PCC {this.CurrentPCC}, PNR {pnr}");
            

            var  creatFunc = new AirWorkbenchOpenFunction(this);
            var createAnswer = await creatFunc.AirWorkbenchOpenAsync(context, pnr, ct).ConfigureAwait(false);
            var createStatus = createAnswer?.Answer?.ReservationResponse?.Result?.Status;
            // A null status, from a missing response, reservation response or result, passes this
            // check. Only a present status other than Complete throws, so a missing identifier is
            // caught separately below.
            if (createStatus.HasValue && createStatus != FenvaTo.RestClient.Models.ResultStatusEnum.Complete)
                throw new ApplicationException($"{nameof(creatFunc.AirWorkbenchOpenAsync)} returned with Result.Status {createStatus}");
            string workbenchId = createAnswer?.Answer?.ReservationResponse?.Reservation?.Identifier?.Value;
            // Without a workbench ID there is nothing to reprice against, so the method stops
            // before reading PQs.
            if (workbenchId == null)
            {
                throw new ApplicationException($"{nameof(creatFunc.AirWorkbenchOpenAsync)} returned with no workbench ID");
            }

            // prepare for reprice offers call
            GdsFixedPQ[] bookPQs = book.GetPQs(context, false);
            // A null array and an empty array are reported separately, so the two cases give
            // distinct messages.
            if (bookPQs == null)
                throw new ApplicationException("GetPQs returns with null result");

             if (bookPQs.Length == 0)
                throw new ApplicationException("Booking PQs has no PQs");
            
            // Array covariance lets the fixed PQ array be used as GdsPQ[] without copying, as
            // OfferIDsFromPQs requires.
            GdsPQ[] typedGdsPQs = bookPQs;

            // Get Offer ownership params here.
            OfferIDsFromPQs(
                typedGdsPQs, 
                out string offerId, 
                out string offerOwner, out string offerBase64Id, out string undecoratedOfferId);

            // The workbench ID from the open call identifies where to reprice, and offerOwner and
            // offerBase64Id come from the PQs read above.
            var func = new AirWorkbenchRepriceOfferFunction(this);
            var orderReshopRS = await func.AirWorkbenchRepriceOfferAsync(
                context, 
                workbenchId, 
                offerOwner,
                offerBase64Id,
                ct: default );

            // LastAnalyzedError is read from session state after the call, so the message shows
            // whatever error the session last recorded.
            if (orderReshopRS == null)
                throw new ApplicationExceptionMultiline($"AirWorkbenchRepriceOfferAsync returned with null result, Error: " + Environment.NewLine + LastAnalyzedError?.ErrorMsg);

            // The caller receives the workbench ID, not an ID from the reprice response.
            return new NdcRePriceOrderResult()
            {
                ResponseID = workbenchId,
            };
        }

        // AcceptChange

        public async Task<GdsBooking> NdcAcceptRePriceAsync(DataContext context, string pnr, string repriceResponseID, CancellationToken ct)
        {
            using DataContextSave contextSave = new DataContextSave(context);
            context.CacheUse = CacheUseHint.CallForBestEffort;
            context.BackendHints = BackendHintEnum.IgnoreGdsCache;
            var book = await GdsBooking.GetBookingAsync(context, this.GDSType, pnr, null, false, ct, this.CurrentPCC);
            if (book == null || book.SyncState != SyncStateEnum.Synchronized)
                throw new ApplicationException($"NdcProcessItineraryReadAsync GdsBooking(s) not found for " +
                                               $"GDSType {(this as GdsSession).GDSType}, PCC {this.CurrentPCC}, PNR {pnr}");

            var commitFunc = new AirWorkbenchModifyFunction(this);
            // repriceResponseID goes in the position where the reprice call took the workbench ID,
            // so a workbench opened by NdcRePriceOrderAsync fits here.
            var commitAnswer = await commitFunc.AirWorkbenchModifyAsync(context, repriceResponseID, ct, false).ConfigureAwait(false);
            var commitResult = commitAnswer?.Answer;
            // Unlike the open step, a null Answer fails outright here, because the reply is needed
            // to refill the booking.
            if (commitResult == null)
                throw new ApplicationException(
                    $"{nameof(commitFunc.AirWorkbenchModifyAsync)} returned Answer = null{Environment.NewLine}{LastAnalyzedError?.ErrorMsg}");

            // As in repricing, a missing status is tolerated and only a non-Complete status
            // throws.
            var commitStatus = commitResult.ReservationResponse?.Result?.Status;
            if (commitStatus.HasValue && commitStatus != FenvaTo.RestClient.Models.ResultStatusEnum.Complete)
                throw new ApplicationException($"{nameof(commitFunc.AirWorkbenchModifyAsync)} returned with Result.Status {commitStatus}");


            // GdsBookingPartEnum.All makes the commit reply refill every part of the loaded
            // booking.
            var fillResult = await ReplyProcessor.ProcessBookReplyAsync(book, this, commitAnswer, context, GdsBookingPartEnum.All, ct);
            if (fillResult.Status != FillDataResultStatusEnum.Success)
                throw new ApplicationExceptionMultiline($"NdcProcessItineraryReadAsync returned with null result, Error: " + Environment.NewLine +
                                                        fillResult?.ErrorMessage);

            GdsBooking filledBook = fillResult.FilledObject as GdsBooking;
            // The refilled booking is saved before it is placed in the context, so a failed save
            // throws and nothing is registered.
            bool saveResult = await filledBook.SaveAsync(context, false, ct);
            if (saveResult == false)
                throw new ApplicationException("NdcChangeServicesAndSeatByPnrAsync cannot save GdsBooking PNR " +
                                               filledBook.PNR + " OrderID " + filledBook.NdcOrderId);

            // Stores the saved booking in the context under its LockId, so later work with this
            // context can find it by that key.
            context[filledBook.LockId] = filledBook;

            return filledBook;
        }

        // AcceptReShop

        public async Task<GdsBooking> NdcAcceptReShopAsync(DataContext context, string pnr, string offerOwner,
            string reshopResponseID, string offerID,
            NdcAcceptReshopFunction.OfferItemPaxes[] orderItemPaxes, CancellationToken ct)
        {
            using DataContextSave contextSave = new DataContextSave(context);
            context.CacheUse = CacheUseHint.CallForBestEffort;
            context.BackendHints = BackendHintEnum.IgnoreGdsCache;
            var book = await GdsBooking.GetBookingAsync(context, this.GDSType, pnr, null, false, ct, this.CurrentPCC);
            if (book == null || book.SyncState != SyncStateEnum.Synchronized)
                throw new ApplicationException($"NdcProcessItineraryReadAsync GdsBooking(s) not found for " +
                                               $"GDSType {(this as GdsSession).GDSType}, PCC {this.CurrentPCC}, PNR {pnr}");

            GdsPassenger[] gdsPaxes = await book.GetPassengersAsync(context, false, ct);
            var acceptFunction = new AirWorkbenchChangeOfferModifyFunction(this);
            // The reshop response ID is the only input that reaches the change-offer call.
            var acceptAnswer = await acceptFunction.AirWorkbenchChangeOfferModifyAsync(
                context, reshopResponseID, ct, false).ConfigureAwait(false);
            
            // Only a null answer counts as failure here; no result status is checked.
            if (acceptAnswer == null)
            {
                throw new ApplicationException($"NdcAcceptReshopAsync cannot accept ReShop offer for OrderID " + book.NdcOrderId);
            }

            // Returns the booking as it was loaded before the change, without processing the
            // accept reply into it or saving it.
            return book;
        }
    }
}
