/*
 * Handles a fatal-stop notification for a booking by loading its PNR into the session, optionally
 * writing an error remark, and placing the PNR on an error queue. The PNR is either reread, when
 * the session already holds it, or fetched by PNR, and the method returns false if that step
 * fails. The remark and the queue placement run as processor actions against the scheme instance,
 * and each outcome is recorded as a history item. Only a successful queue placement returns true.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.DataFabric.Gds {
    public abstract partial class GdsSession : BrivoLio.IDataContextToken, WebLogBase.IExternalSessionDescriptor, BrivoLio.IDataContextAsyncDisposable, IAsyncDisposable {
        /// <summary>
        /// Every awaited call passes CancellationToken.None, so callers cannot cancel the sequence
        /// once it has started.
        /// </summary>
        public virtual async Task<bool> OnFatalStopNotificationAsync(DataContext context, SchemeInstance schemeInstance, GdsBooking book, string errorQueuePcc, int errorQueueNumber, int? errorQueueCategoryNumber = null, string errorRemark = null) {
            try {
                GdsFunctionResult result;
                // StartsWith lets CurrentPNR carry more text than the booking's PNR. A session
                // already on this booking is reused through IgnoreAndRereadAsync rather than
                // loaded again.
                if (CurrentPNR != null && CurrentPNR.StartsWith(book.PNR)) {
                    result = await IgnoreAndRereadAsync(context, book, CancellationToken.None).ConfigureAwait(false);
                    if (!result.OK) {
                        await History.HistoryItemFatalStopNotificationErrorIgnoreReread.RecordAsync(
                            context, this,
                            result.PrepareErrors(LastAnalyzedError?.ErrorMsg ?? LastCommandError), CancellationToken.None).ConfigureAwait(false);
                        return false;
                    }
                } else {
                    object findResult = await GetBookResponseByPnrAsync(context, book.PNR, CancellationToken.None).ConfigureAwait(false);

                    // Because && binds tighter than ||, this fails when the response is null, or
                    // when an analyzed error exists whose result is not OK. A non-null response
                    // with an error therefore still counts as a failed load.
                    if (findResult == null || LastAnalyzedError != null && LastAnalyzedError.ErrorResult != AnalyzeErrorResultEnum.OK) {
                        await History.HistoryItemFatalStopNotificationErrorLoad.RecordAsync(
                            context, this,
                            LastAnalyzedError?.ErrorMsg ?? LastCommandError, CancellationToken.None).ConfigureAwait(false);
                        return false;
                    }
                    // On this branch result is only cleared. It is not read again after this
                    // point.
                    result = null;
                }

                // Remark (optional)
                if (!string.IsNullOrWhiteSpace(errorRemark)) {
                    var template = new BrivoLio.TextTemplates.PlainTextTemplate(TemplateVariableGroups.GdsRemark) { TemplateString = errorRemark };
                    var action = new Travel.Processor.Actions.GdsWriteRemarkAction(
                        template,
                        GdsRemarkTypeEnum.General,
                        remarkCategory: null,
                        GdsActionEndEnum.ER);
                    var remarkResult = await action.DoActionAsync(
                        schemeInstance,
                        context,
                        CancellationToken.None).ConfigureAwait(false);
                    // A failed remark is only logged and does not stop the queue placement. The
                    // message falls back to the session's last analyzed error when the action
                    // gives no error info.
                    if (remarkResult is not EVDEFEN.Processor.Actions.ActionResultAnswer actionResult4 || actionResult4.State != EVDEFEN.Processor.Actions.ActionStateEnum.Ok)
                        _logger.Error("OnFatalStopNotificationAsync: Cannot write remark. {Remark}", remarkResult?.ErrorInfo ?? LastAnalyzedError?.ErrorMsg);
                }

                // The queue number and optional category are passed as text. A null category
                // converts without throwing.
                var ignoreResult = await new Travel.Processor.Actions.GdsPlaceToQueueAction(errorQueuePcc,
                    Travel.Processor.Actions.OfficeIdSourceEnum.Manual,
                    errorQueueNumber.ToString(),
                    errorQueueCategoryNumber.ToString(),
                    dateRange: null,
                    queuePlaceDelay: null)
                    .DoActionAsync(
                        schemeInstance,
                        context,
                        CancellationToken.None).ConfigureAwait(false);

                // Failure means the action did not return an ActionResultAnswer in the Ok state.
                // The error text falls back from the action's info to the last analyzed error and
                // then to the last command error.
                if (ignoreResult is not EVDEFEN.Processor.Actions.ActionResultAnswer actionResult3 || actionResult3.State != EVDEFEN.Processor.Actions.ActionStateEnum.Ok) {
                    await History.HistoryItemFatalStopNotificationErrorPlace.RecordAsync(
                        context, this,
                        errorQueuePcc, errorQueueNumber, errorQueueCategoryNumber.ToString(),
                        ignoreResult?.ErrorInfo ?? LastAnalyzedError?.ErrorMsg ?? LastCommandError, CancellationToken.None).ConfigureAwait(false);
                } else {
                    await History.HistoryItemFatalStopNotificationOk.RecordAsync(
                        context, this,
                        errorQueuePcc, errorQueueNumber, errorQueueCategoryNumber.ToString(), CancellationToken.None).ConfigureAwait(false);
                }

                // This repeats the success test from above, so the return value matches the
                // history item just recorded.
                return ignoreResult is EVDEFEN.Processor.Actions.ActionResultAnswer actionResult && actionResult.State == EVDEFEN.Processor.Actions.ActionStateEnum.Ok;
            } catch (Exception e) {
                // Any exception is recorded with the queue details and then falls through to
                // return false, so it never reaches the caller.
                await History.HistoryItemFatalStopNotificationError.RecordAsync(
                    context, this,
                    errorQueuePcc, errorQueueNumber, errorQueueCategoryNumber.ToString(),
                    e, CancellationToken.None).ConfigureAwait(false);
            }
            return false;
        }
    }
}
