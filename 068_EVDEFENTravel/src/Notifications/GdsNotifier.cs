/*
 * Implements a notifier that answers an incident by acting on the GDS booking itself: it can place
 * the PNR on a queue, write a remark, or both. The flow is: check that one of the two is
 * configured, take the booking and scheme instance from the incident objects, and open a session
 * for the booking's GDS and office. If the session is already on this PNR, it is ignored and
 * flushed; then the PNR is loaded. Queue placement, then remark writing, run only after that load
 * succeeds. Each failure is logged, recorded as a history item and mapped to NeedRetry or
 * FinalError. Any exception also ends in NeedRetry.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.Notifications;
using EVDEFEN.Processor.Notifications.Result;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.Processor.WF.History;
using static BrivoLio.PersistentObject;

namespace EVDEFEN.Travel.Notifications
{
    [DbBackendTable("GdsNotifier")]
    public class GdsNotifier : NotifierBase
    {
        /// <summary>
        /// Passes editMode through and fixes the notifier type to Gds.
        /// </summary>
        public GdsNotifier(bool editMode) : base(editMode, NotifierTypeEnum.Gds) {}

        /// <summary>
        /// Text used as the remark template. A null or whitespace value means no remark is written.
        /// </summary>
        [DataMember]
        [DbBackendColumn("Remark", Order = 20)]
        public string ErrorRemark { get; set; }

        [DataMember]
        [DbBackendColumn("OfficeId", Order = 21)]
        public string ErrorOfficeId { get; set; }

        /// <summary>
        /// A null value skips queue placement.
        /// </summary>
        [DataMember]
        [DbBackendColumn("QueueNumber", Order = 22)]
        public int? ErrorQueueNumber { get; set; }

        [DataMember]
        [DbBackendColumn("CategoryId", Order = 23)]
        public string ErrorCategoryId { get; set; }

        protected override async Task<NotifyResult> OnNotifyAsync(DataContext context, BrivoLio.Incidents.Incident incident, CancellationToken ctx)
        {
            // Without a remark or a queue number there is nothing to do. This is reported as
            // FinalError, so the notifier is not retried.
            if (string.IsNullOrWhiteSpace(ErrorRemark) && !ErrorQueueNumber.HasValue)
                return NotifyResult.FinalError("Neither the ErrorRemark nor the ErrorQueueNumber are configured.");

            // Materialised once so that both searches below scan the same array.
            var objs = (await incident.GetIncidentObjectsAsync(context, ctx).ConfigureAwait(false)).ToArray();
            var booking = FindObject<GdsBooking>(objs);
            var scheme = FindObject<SchemeInstance>(objs);
            // The scheme is checked before the booking, so an incident lacking both reports the
            // missing scheme.
            if (scheme == null)
                return NotifyResult.FinalError("There is no scheme instance in the incident data.");
            // The 'as' cast may give null, and then the office id can come only from
            // ErrorOfficeId.
            var gdsScheme = scheme.GetSchemeType(context) as GdsSchemeType;

            // Every GDS call below uses this token rather than ctx, so cancelling the notification
            // does not interrupt a GDS operation that has started.
            CancellationToken fakeToken = CancellationToken.None;

            if (booking == null)
            {
                return NotifyResult.FinalError("Booking not found");
            }

            GdsSession session = null;

            // A configured ErrorOfficeId wins. Otherwise the scheme type's operational PCC is
            // used, and pcc may still be null.
            var pcc = ErrorOfficeId ?? gdsScheme?.GetOperationalPcc(booking);

            try
            {
                // Failing to get a session is treated as temporary: it is recorded and retried.
                var sessionResult = await GdsSession.GetOrCreateOpenedSessionAsync(context, booking.GdsType, pcc, fakeToken).ConfigureAwait(false);
                if (!sessionResult.Ok)
                {
                    Logger.Error("GdsNotifier: SessionData == null");
                    await HistoryItemNoGdsSession.RecordAsync(context, "Gds Notifier", sessionResult.Error.ErrorMsg, fakeToken).ConfigureAwait(false);
                    return NotifyResult.NeedRetry(sessionResult.Error.ErrorMsg);
                }

                // Assigned to the outer variable so the catch block can record history against it.
                // It is still null if the exception came earlier.
                session = sessionResult.Session;

                // Если сессия открыта на текущий PNR
                if (session.CurrentPNR?.StartsWith(booking.PNR) == true)
                {
                    // Если не удалось "закрыть" запись локально
                    if (!await session.IgnoreAndFlushAaaAsync(context, fakeToken).ConfigureAwait(false))
                    {
                        // Failing to drop the current PNR stops the run before loading, and asks
                        // for a retry.
                        Logger.Error("AlternativeFatalStopNotification: Cannot ignore. {Error}", session.LastAnalyzedError);
                        await HistoryItemIgnoreAndFlushError.RecordAsync(context, session, "Alternative fatal notification", session.LastCommandError, fakeToken).ConfigureAwait(false);
                        return NotifyResult.NeedRetry(session.LastCommandError);
                    }
                }

                // Загружаем бронирование из Gds
                if (!await session.LoadPnrIntoAaaAsync(context, booking.PNR, fakeToken).ConfigureAwait(false) || (session.LastAnalyzedError != null && session.LastAnalyzedError.ErrorResult != AnalyzeErrorResultEnum.OK))
                {
                    // Reached when the load call returns false, or when it returns true but the
                    // last analysed error is anything other than OK. Both cases retry.
                    Logger.Error("GdsNotifier: Cannot load booking. {Error}", session.LastAnalyzedError);
                    await HistoryItemLoadPnrError.RecordAsync(context, session, "Gds Notifier", booking.PNR, session.LastCommandError, fakeToken).ConfigureAwait(false);
                    return NotifyResult.NeedRetry(session.LastCommandError);
                }

                if (ErrorQueueNumber.HasValue)
                {
                    // The queue number is passed as a string, with the office id marked as
                    // manually chosen.
                    var queueAction = new GdsPlaceToQueueAction(pcc, OfficeIdSourceEnum.Manual, ErrorQueueNumber.ToString(), ErrorCategoryId);
                    var actionResult = await queueAction.DoActionAsync(scheme, context, fakeToken).ConfigureAwait(false);
                    if (actionResult.State != ActionStateEnum.Done)
                    {
                        // Logs the action's own error, falling back to the session's last analysed
                        // error.
                        Logger.Error("Cannot place to queue. {Error}", actionResult.ErrorInfo ?? session.LastAnalyzedError?.ErrorMsg);

                        await HistoryItemPlaceToQueueError.RecordAsync(context, session, "Alternative fatal notification", pcc, ErrorQueueNumber.Value, ErrorCategoryId, actionResult.ErrorInfo ?? session.LastAnalyzedError?.ErrorMsg, fakeToken).ConfigureAwait(false);
                    }
                    else
                    {
                        Logger.Information("Fatal stop notification is done through queue {Pcc}/{QueueNumber}:{CategoryId}", pcc, ErrorQueueNumber, ErrorCategoryId);
                        await HistoryItemFatalStopQueueNotified.RecordAsync(context, session, "Alternative fatal notification", pcc, ErrorQueueNumber.Value, ErrorCategoryId, fakeToken).ConfigureAwait(false);
                    }

                    // A Done result goes on to the remark step. HandlerRestartRequired or Error
                    // retries. Any other non-Done state ends in FinalError, for example a state
                    // that is neither of those two.
                    if (actionResult.State == ActionStateEnum.HandlerRestartRequired || actionResult.State == ActionStateEnum.Error)
                        return NotifyResult.NeedRetry(actionResult.ErrorInfo ?? "Unknown error while placing to queue.");
                    if (actionResult.State != ActionStateEnum.Done)
                        return NotifyResult.FinalError(actionResult.ErrorInfo ?? "Unknown error while placing to queue.");
                }

                if (!string.IsNullOrWhiteSpace(ErrorRemark))
                {
                    // ErrorRemark is treated as a template with the GDS remark variable group, not
                    // as literal text.
                    var plainTemplate = new BrivoLio.TextTemplates.PlainTextTemplate(TemplateVariableGroups.GdsRemark) { TemplateString = ErrorRemark };
                    var remarkAction = new GdsWriteRemarkAction(plainTemplate, GdsRemarkTypeEnum.General, null, GdsActionEndEnum.E);

                    var actionResult = await remarkAction.DoActionAsync(scheme, context, fakeToken).ConfigureAwait(false);
                    if (actionResult.State != ActionStateEnum.Done)
                    {
                        Logger.Error("RemarkNotifier: Cannot write remark. {Error}", actionResult.ErrorInfo ?? session.LastAnalyzedError?.ErrorMsg);

                        await HistoryItemWriteRemarkError.RecordAsync(context, session, "Alternative fatal notification", actionResult.ErrorInfo ?? session.LastCommandError, fakeToken).ConfigureAwait(false);
                    }

                    // Same state mapping as the queue step. The queue step has already run, so a
                    // retry repeats it.
                    if (actionResult.State == ActionStateEnum.HandlerRestartRequired || actionResult.State == ActionStateEnum.Error)
                        return NotifyResult.NeedRetry(actionResult.ErrorInfo ?? "Unknown error while adding remark.");
                    if (actionResult.State != ActionStateEnum.Done)
                        return NotifyResult.FinalError(actionResult.ErrorInfo ?? "Unknown error while adding remark.");
                }

                // Reached only when each configured step ended in Done.
                return NotifyResult.Notified();
            }
            catch (Exception e)
            {
                Logger.Error(e, nameof(GdsNotifier));
                // An exception from any step is recorded as a remark-write history item, with a
                // session that may be null, and then retried.
                await HistoryItemWriteRemarkError.RecordAsync(context, session, "Alternative fatal notification", e.Message, fakeToken).ConfigureAwait(false);

                return NotifyResult.NeedRetry(e.Message);
            }
        }
    }
}
