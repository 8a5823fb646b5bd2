/*
 * Responds to a fatal stop on a booking by first bringing the Sabre session back to a usable
 * state, then recording the failure against the booking. The session's current PNR, the remark
 * text and IsAAAFull decide whether to ignore-and-reread, ignore-and-flush or reload the booking.
 * After that, either a remark is written and the PNR placed on the error queue through processor
 * actions, or the PNR is placed through QueuePlaceFunction. Each outcome is written to history,
 * and the error text falls back from LastAnalyzedError to LastCommandError.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Parser;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
    public partial class SabreSession : EVDEFEN.API.Internal.GdsSessionOptimization,
                                        EVDEFEN.Travel.DataFabric.Gds.IGdsSessionCaching<webservices.sabre.TravelItineraryReadRS>
    {


        /// <summary>
        /// Returns true only when the PNR was placed on the error queue. Any failure while
        /// restoring the session returns false before anything is written. Every downstream call
        /// gets CancellationToken.None, so this path cannot be cancelled from here.
        /// </summary>
        public override async Task<bool> OnFatalStopNotificationAsync(BrivoLio.DataContext context,
                                                                         EVDEFEN.Processor.WF.SchemeInstance schemeInstance,
                                                                         EVDEFEN.Travel.DataFabric.GdsBooking book,
                                                                         string errorQueuePcc,
                                                                         int errorQueueNumber,
                                                                         int? errorQueueCategoryId,
                                                                         string errorRemark)
        {
            // A remark that is null, empty or whitespace counts as absent, and in that case no
            // remark is written.
            var hasRemark = !string.IsNullOrWhiteSpace(errorRemark);

            #region operation status
            // The booking is already loaded, so with a remark the session rereads it in place, and
            // without one it only ignores and flushes.
            if (CurrentPNR == book.PNR)
            {
                if (hasRemark)
                {
                    // firstResult.PrepareErrors gets the analyzed or command error text, so the
                    // history entry carries both that text and the reread's own errors.
                    var firstResult = await OnIgnoreAndRereadAsync(context, book, CancellationToken.None).ConfigureAwait(false);
                    if (!firstResult.OK)
                    {
                        HistoryItemFatalStopNotificationErrorIgnoreReread.Record(context, this, firstResult.PrepareErrors(LastAnalyzedError?.ErrorMsg ?? LastCommandError));
                        return false;
                    }
                }
                else
                {
                    if (!await IgnoreAndFlushAaaAsync(context, CancellationToken.None).ConfigureAwait(false))
                    {
                        HistoryItemFatalStopNotificationErrorIgnoreReread.Record(context, this, LastAnalyzedError?.ErrorMsg ?? LastCommandError);
                        return false;
                    }
                }
            }
            else
            {
                // A different PNR is loaded, so with a remark the session must ignore it and then
                // load this booking before a remark can be added to it.
                if (hasRemark)
                {
                    if (!await IgnoreAndFlushAaaAsync(context, CancellationToken.None).ConfigureAwait(false))
                    {
                        HistoryItemFatalStopNotificationErrorIgnoreReread.Record(context, this, LastAnalyzedError?.ErrorMsg ?? LastCommandError);
                        return false;
                    }

                    // && binds tighter than ||, so loading fails when the lookup returns null or
                    // when an analyzed error exists whose result is not OK.
                    if (await OnGetBookByPnrAsync(context, book.PNR, CancellationToken.None).ConfigureAwait(false) == null || LastAnalyzedError != null && LastAnalyzedError.ErrorResult != AnalyzeErrorResultEnum.OK)
                    {
                        HistoryItemFatalStopNotificationErrorLoad.Record(context, this, LastAnalyzedError?.ErrorMsg ?? LastCommandError);
                        return false;
                    }
                }
                else if (IsAAAFull)
                {
                    // Without a remark, a different PNR is flushed only when IsAAAFull is set.
                    // Otherwise the session is left as is and the queue placement below runs.
                    if (!await IgnoreAndFlushAaaAsync(context, CancellationToken.None).ConfigureAwait(false))
                    {
                        HistoryItemFatalStopNotificationErrorIgnoreReread.Record(context, this, LastAnalyzedError?.ErrorMsg ?? LastCommandError);
                        return false;
                    }
                }

            }
            #endregion

            #region add remark
            // Both conditions must hold. With a remark but IsAAAFull false, the code falls through
            // to QueuePlaceFunction, and the remark is dropped.
            if (hasRemark && IsAAAFull)
            {
                // The caller's remark text becomes the template string, resolved against the
                // GdsRemark variable group.
                var remarkTemplate = new BrivoLio.TextTemplates.PlainTextTemplate(BelbeRix.TemplateVariableGroups.GdsRemark)
                {
                    TemplateString = errorRemark
                };
                var writeRemarkAction = new Travel.Processor.Actions.GdsWriteRemarkAction(remarkTemplate,
                                                                                          GdsRemarkTypeEnum.Remark,
                                                                                          null,
                                                                                          GdsActionEndEnum.None);
                var remarkAnswer = await writeRemarkAction.DoActionAsync(schemeInstance, context, CancellationToken.None).ConfigureAwait(false);
                // A failed remark write is only logged. Queue placement still runs, and the return
                // value depends on placement alone.
                if (remarkAnswer?.State != ActionStateEnum.Completed)
                {
                    Log.ForContext<SabreSession>()
                       .Error("OnFatalStopNotificationAsync: Cannot write remark. {Error}", remarkAnswer?.ErrorInfo ?? LastAnalyzedError?.ErrorMsg);
                }

                // The queue number and category are passed as strings. A null category id gives an
                // empty string from Nullable.ToString.
                var placeToQueueAction = new Travel.Processor.Actions.GdsPlaceToQueueAction(errorQueuePcc,
                                                                                            Travel.Processor.Actions.OfficeIdSourceEnum.IataProfile,
                                                                                            errorQueueNumber.ToString(),
                                                                                            errorQueueCategoryId.ToString());
                var placeAnswer = await placeToQueueAction.DoActionAsync(schemeInstance, context, CancellationToken.None).ConfigureAwait(false);

                if (placeAnswer?.State != ActionStateEnum.Completed)
                {
                    HistoryItemFatalStopNotificationErrorPlace.Record(context, this, errorQueuePcc, errorQueueNumber, errorQueueCategoryId.ToString(), placeAnswer?.ErrorInfo ?? LastAnalyzedError?.ErrorMsg ?? LastCommandError);
                }
                else
                {
                    HistoryItemFatalStopNotificationOk.Record(context, this, errorQueuePcc, errorQueueNumber, errorQueueCategoryId.ToString());
                }
                // A null answer compares unequal to Completed and so yields false, matching the
                // error history recorded above.
                return placeAnswer?.State == ActionStateEnum.Completed;
            }
            #endregion

            #region place to queue
            // This path places the PNR by value rather than through the scheme's actions.
            var queuePlaceFunction = new QueuePlaceFunction(this);
            var placeOk = await queuePlaceFunction.PlaceToQueuesAsync(context, errorQueuePcc, errorQueueNumber, errorQueueCategoryId, book.PNR, CancellationToken.None).ConfigureAwait(false);
            if (!placeOk)
            {
                HistoryItemFatalStopNotificationErrorPlace.Record(context, this, errorQueuePcc, errorQueueNumber, errorQueueCategoryId.ToString(), LastAnalyzedError?.ErrorMsg ?? LastCommandError);
                return false;
            }
            // Reached only when placement succeeded, so success history is written once per call.
            HistoryItemFatalStopNotificationOk.Record(context, this, errorQueuePcc, errorQueueNumber, errorQueueCategoryId.ToString());
            return true;
            #endregion

        }

    }
}
