/*
 * Drives the booking side of a Travelport JSON air session: rereading a booking by its PNR and
 * filling it through the reply processor, placing it on and removing it from queues through queue
 * function objects, ending the session by ignoring the workbench, and storing forms of payment on
 * the booking's last price quotes. Rereads and terminations go through the shared
 * GetBookByPnrAsync and WorkbenchIgnoreAsync paths. FOP setting clears the old FOPs first and then
 * writes the new one. Several steps (reopen, PCC switch, pre-issue) return success without calling
 * the backend.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Kiota.Http.HttpClientLibrary;
using Newtonsoft.Json;
using Serilog;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;
using EVDEFEN.API.Internal;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Transport;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;
using EVDEFEN.Travel.Processor.WF;
using VCard;

using FenvaTo.RestClient.Models;
using WebLogBase;
using LoggedHttp.Handlers;


namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds {
    public partial class TravelportJsonAirSession : GdsSessionOptimization {
        /// <inheritdoc/>
        protected override async Task<GdsSession.GdsFunctionResult> OnIgnoreAndRereadAsync(
            DataContext context,
            GdsBooking book,
            CancellationToken ct) {
            // Ignores the current workbench before reading the booking again by its PNR. The
            // ignore result is not checked, so the reread runs whatever it returns.
            var wbIgnoreResult = await WorkbenchIgnoreAsync(context, ct).ConfigureAwait(false);
            var response = await GetBookByPnrAsync(context, book.PNR, ct).ConfigureAwait(false);

            // Fills every part of the booking from the reply. Success depends only on whether a
            // filled object comes back; otherwise the last command error is wrapped into the
            // result.
            var fillDataResult = await ReplyProcessor.ProcessBookReplyAsync(
                book, this, response, context, GdsBookingPartEnum.ALL, ct).ConfigureAwait(false);

            if (fillDataResult.FilledObject is not null)
                return new GdsSession.GdsFunctionResult( /* correctInput       */ true ,
                                                         /* isTerminable      */ false,
                                                         /* needUserIntevene  */ false,
                                                         /* overallSuccess    */ true ,
                                                         /* functionalities   */ null ,
                                                         /* exceptions        */ null);
            else
                return new GdsSession.GdsFunctionResult(LastCommandError);
        }


        /// <inheritdoc/>
        protected override async Task<bool> OnPlaceToQueueAsync(
            DataContext context,
            GdsBooking book,
            GdsQueuePlacementId[] placementIds,
            CancellationToken ct) {
            // Starts as true, so an empty placement list returns true without any backend call.
            var overallResult = true;

            var queueFunc = new AirQueuePlacementFunction(this);
            foreach (var queuePlacement in placementIds) {
                var pcc = queuePlacement.OfficeId;
                // A placement without a queue number throws and stops the loop. Placements already
                // sent are not rolled back.
                var queueNumber = queuePlacement.QueueNumber ?? throw new ApplicationException(
                        $"Unsupported descriptor.QueueNumber = null in {nameof(OnRemoveFromQueueAsync)}");

                var answer = await queueFunc.DoQueuePlaceAsync(context, pcc, queueNumber, book.PNR, ct).ConfigureAwait(false);

                // A missing answer counts as a failure, but the loop still tries the remaining
                // queues.
                if (answer?.Answer is null) {
                    overallResult = false;
                    continue;
                }

                // An answer without a BaseResponse.Result throws rather than counting as a plain
                // failure.
                var tpBaseResponseResult = answer.Answer?.BaseResponse?.Result ??
                                           throw new ApplicationException($"No BaseResponse.Result for Queue #{queueNumber} " +
                                                                          $"of PCC {pcc} in {nameof(OnPlaceToQueueAsync)}");
                // Once false, the result stays false. For example, with two placements where the
                // first returns Success and the second does not, the method returns false even
                // though both were sent.
                overallResult = overallResult && tpBaseResponseResult.Status == ResultStatusEnum.Success;
            }

            return overallResult;
        }


        /// <summary>
        /// Removes the booking from one queue, using the PNR carried by the descriptor rather than
        /// book.PNR.
        /// </summary>
        protected override async Task<bool> OnRemoveFromQueueAsync(
            DataContext context,
            GdsQueuePlacementId descriptor,
            GdsBooking book,
            CancellationToken ct) {
            var pcc = descriptor.OfficeId;
            var queueNumber = descriptor.QueueNumber ??
                              throw new ApplicationException($"Unsupported descriptor.QueueNumber = null in {nameof(OnRemoveFromQueueAsync)}");

            var queueFunc = new AirQueueRemoveFunction(this);
            var answer = await queueFunc.DoQueueRemoveAsync(context, pcc, queueNumber, descriptor.Pnr, ct).ConfigureAwait(false);

            // No answer yields false, while an answer lacking BaseResponse.Result throws below.
            if (answer?.Answer is null) return false;

            var tpBaseResponseResult = answer.Answer?.BaseResponse?.Result
                                    ??
                                    throw new ApplicationException($"No BaseResponse.Result for Queue #{queueNumber} of PCC {pcc} in {nameof(OnRemoveFromQueueAsync)}");
            // Only a Success status counts as removed.
            var result = tpBaseResponseResult.Status == ResultStatusEnum.Success;
            return result;
        }


        /// <inheritdoc/>
        protected override Task<bool> OnReOpenAsync(DataContext context, GdsBooking book, CancellationToken ct) =>
            Task.FromResult(true);

        /// <inheritdoc/>
        protected override GdsSession.GdsFunctionResult OnReRead(DataContext context, GdsBooking book) =>
            AsyncHelpers.RunSync(() => OnReReadAsync(context, book, default));

        /// <inheritdoc/>
        protected override async Task<GdsSession.GdsFunctionResult> OnReReadAsync(
            DataContext context,
            GdsBooking book,
            CancellationToken ct) {
            // Same read-and-fill path as OnIgnoreAndRereadAsync, without ignoring the workbench
            // first.
            var response = await GetBookByPnrAsync(context, book.PNR, ct).ConfigureAwait(false);

            var fillDataResult = await ReplyProcessor.ProcessBookReplyAsync(
                book, this, response, context, GdsBookingPartEnum.ALL, ct).ConfigureAwait(false);

            if (fillDataResult.FilledObject is not null)
                return new GdsSession.GdsFunctionResult( /* correctInput       */ true ,
                                                         /* isTerminable      */ false,
                                                         /* needUserIntevene  */ false,
                                                         /* overallSuccess    */ true ,
                                                         /* functionalities   */ null ,
                                                         /* exceptions        */ null);
            else
                return new GdsSession.GdsFunctionResult(LastCommandError);
        }

        /// <inheritdoc/>
        protected override Task<bool> OnSwitchPccAsync(DataContext context, string pcc, CancellationToken ct) =>
            Task.FromResult(true); // Fake success

        /// <inheritdoc/>
        protected override bool OnTerminate(DataContext context, bool clearConnection) =>
            MySessionData?.WorkbenchId is null
                ? true // No WB was created 
                : AsyncHelpers.RunSync(() => OnTerminateAsync(context, clearConnection));

        /// <inheritdoc/>
        protected override async Task<bool> OnTerminateAsync(DataContext context, bool clearConnection) =>
            await WorkbenchIgnoreAsync(context, default).ConfigureAwait(false);

        /// <summary>
        /// Checks availability against locally known office info for this GDS type only, with no
        /// backend call. organizationId is not used in the check.
        /// </summary>
        protected override Task<bool> OnCheckOfficeAvailabilityAsync(
            DataContext context,
            string officeId,
            CancellationToken ct,
            string organizationId = null) {
            // A null lookup result means the office is reported as unavailable.
            var officeInfo = GdsOfficeInfo.GetOfficeInfo(context, GDSType, officeId);

            return Task.FromResult(officeInfo is not null);
        }

        /// <summary>
        /// Exposes the HttpClient of the REST transport. The cast throws if Transport is any other
        /// adapter type.
        /// </summary>
        public System.Net.Http.HttpClient SessionSoapClient => ((RestTransportAdapter)Transport).Client;


        /// <summary>
        /// Every request of the transport is built from the backend's base URL.
        /// </summary>
        protected override IGdsTransport CreateTransport() =>
            new RestTransportAdapter(this, new Uri(Backend.BaseUrl));

        /// <summary>
        /// Swaps underscores for tildes, e.g. "A_1" becomes "A~1". UndecorateJsonId reverses this,
        /// but an id that already held '~' would come back with '_' in its place.
        /// </summary>
        public static string DecorateJsonId(string jsonObjectId) => jsonObjectId.Replace('_', '~');
        public static string UndecorateJsonId(string tgObjectId) => tgObjectId.Replace('~', '_');
        /// <summary>
        /// Reread needs a current PNR locator; an empty one throws before any request is made.
        /// </summary>
        protected override object OnGetBookResponseByReread(DataContext context) {
            if (String.IsNullOrEmpty(CurrentPNR))
                throw new InvalidOperationException($"Current PNR locator is empty.");
            return OnGetBookByPNR(context, CurrentPNR);
        }

        /// <summary>
        /// Async counterpart of the synchronous reread, with the same empty-PNR guard.
        /// </summary>
        protected override Task<object> OnGetBookResponseByRereadAsync(DataContext context, CancellationToken ct) {
            if (String.IsNullOrEmpty(CurrentPNR))
                throw new InvalidOperationException($"Current PNR locator is empty.");
            return OnGetBookByPnrAsync(context, CurrentPNR, ct);
        }

        /// <summary>
        /// Narrows the base reread response to the JSON reservation wrapper. The 'as' cast yields
        /// null if the base returns another type.
        /// </summary>
        public async Task<ReservationResponseWrapper> GetBookByPnrAsync(
            DataContext context,
            string pnr,
            CancellationToken ct,
            GdsBookingPartEnum readBookParts = GdsBookingPartEnum.ALL,
            bool mandatoryLock = false) =>
                await base.GetBookResponseByPnrAsync(context, pnr, ct, readBookParts, mandatoryLock)
                    as ReservationResponseWrapper;

        /// <summary>
        /// Null when the session data is not of the Travelport JSON type, which OnTerminate treats
        /// as having no workbench.
        /// </summary>
        private TravelportJsonAirSessionData MySessionData => SessionData as TravelportJsonAirSessionData;

        /// <summary>
        /// Each PQ tattoo is split on '@' into an id and the part after it. Every PQ must share
        /// that second part, which is then split on '|' into offer id, owner and base64 id.
        /// </summary>
        private static void OfferIDsFromPQs(EVDEFEN.Travel.DataFabric.GdsPQ[] bookPQs, out string offerId, out string offerOwner, out string offerBase64Id, out string undecoratedOfferId) {
            // For example, the tattoo "P1@A~1|O|B" gives id "P1" and second part "A~1|O|B".
            var xy = bookPQs.Select(pq => pq.Tattoo.SplitToArray('@')).Select(x => (id: x.ElementAtOrDefault(0), owner: x.ElementAtOrDefault(1))).ToArray();
            var groupped = xy.GroupBy(x => x.owner).ToArray();
            // PQs whose tattoos carry different parts after '@' throw here.
            if (groupped.Length > 1)
                throw new ApplicationException("Booking PQs differ in |-joined offer identifesrs");

            // An empty PQ array leaves no group, so Single throws.
            var ids = groupped.Single().Key;
            var idsArr = ids.SplitToArray('|');
            // Any missing '|'-separated part throws. With "A~1|O|B" the results are offerId "A~1",
            // offerOwner "O", offerBase64Id "B" and undecoratedOfferId "A_1".
            offerId = idsArr.ElementAtOrDefault(0) ?? throw new ApplicationException();
            offerOwner= idsArr.ElementAtOrDefault(1) ?? throw new ApplicationException();
            offerBase64Id= idsArr.ElementAtOrDefault(2) ?? throw new ApplicationException();
            undecoratedOfferId = UndecorateJsonId(offerId);
        }

        /// <summary>
        /// Clears the plain FOP and card on each of the booking's last PQs. SingleOrDefault throws
        /// if the context holds more than one booking.
        /// </summary>
        protected override async Task<bool> OnClearFOPAsync(DataContext context, CancellationToken ct) {
            var book = context.GetObjects<GdsBooking>().SingleOrDefault();
            if (book is null) {
                Serilog.Log.ForContext<EVDEFEN.Travel.Telvonia.DataFabric.Gds.TelvoniaNdcSession>().Debug("Can not get booking from context to delete old FOP(s) from");
                return false;
            }

            var gdsPQs = book.GetLastPQs(context, false);
            // A booking with no last PQs has nothing to clear, so it counts as success.
            if (gdsPQs is null) return true;

            var saveResult = true;
            // Every PQ is saved even after an earlier save fails, and any single failure makes the
            // method return false.
            foreach (var pq in gdsPQs) {
                pq.PlainFop = null;
                pq.Card = null;
                if (!await pq.SaveAsync(context, false, ct)) saveResult = false;
            }

            if (saveResult) return true;

            Serilog.Log.ForContext<EVDEFEN.Travel.Telvonia.DataFabric.Gds.TelvoniaNdcSession>().Debug("Failue while saving one or more PQ(s)");

            return false;
        }

        /// <summary>
        /// Replaces the FOP by clearing all last PQs first and then writing the plain FOP onto the
        /// PQs named by the descriptors. The card is left null.
        /// </summary>
        protected override async Task<bool> OnSetFOPAsync(
                DataContext context,
                EVDEFEN.Travel.DataFabric.Gds.ToTicketDescriptor[] toSetFop,
                string plainFop, bool setOnAllSegments,
                CancellationToken ct) {
            var book = context.GetObjects<GdsBooking>().SingleOrDefault();
            if (book is null) {
                Serilog.Log.ForContext<EVDEFEN.Travel.Telvonia.DataFabric.Gds.TelvoniaSession>().Debug("Can not get booking from context to delete old FOP(s) from");
                return false;
            }

            // Clearing first means PQs not named in toSetFop end up with no FOP. If clearing
            // fails, nothing new is written.
            if (!await OnClearFOPAsync(context, ct).ConfigureAwait(false)) {
                Serilog.Log.ForContext<EVDEFEN.Travel.Telvonia.DataFabric.Gds.TelvoniaNdcSession>().Debug("OnClearFOPAsync returns false");
                return false;
            }

            // The last PQs are fetched again after clearing, so the new FOP is applied to freshly
            // loaded objects.
            var gdsPQs = book.GetLastPQs(context, false);
            if (gdsPQs is null) return true;

            // A PQ matches when any descriptor carries its tattoo. If none match, nothing is
            // written and the method still returns true.
            var gdsPQsToSetFop = gdsPQs.Where(pq => toSetFop.Any(tsf => tsf.PqTattoo == pq.Tattoo));
            var saveResult = true;
            foreach (var pq in gdsPQsToSetFop) {
                pq.PlainFop = plainFop;
                pq.Card = null;
                if (!await pq.SaveAsync(context, false, ct)) saveResult = false;
            }

            if (saveResult) return true;

            Serilog.Log.ForContext<EVDEFEN.Travel.Telvonia.DataFabric.Gds.TelvoniaNdcSession>().Debug("Failue while saving one or more PQ(s)");

            return false;
        }

        /// <summary>
        /// Needs no preparation before ticket issue and reports success at once.
        /// </summary>
        protected override Task<bool> OnPreIssueTicketAsync(DataContext context, GdsBooking book, EVDEFEN.Travel.DataFabric.Gds.ToTicketDescriptor[] toTicket, string[] existTicketNumbers, CancellationToken ct) => Task.FromResult(true);

    }
}
