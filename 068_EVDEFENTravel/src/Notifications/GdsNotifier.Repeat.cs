/*
 * Handles an incident by acting on its GDS booking: the PNR can be placed on a queue, a remark can
 * be written, or both. OnNotifyAsync takes the booking and scheme instance from the incident's
 * objects and opens or reuses a GDS session for the office id. It clears any copy of the same PNR
 * already held in the session, loads the PNR, then runs the queue step and the remark step in that
 * order. Each failure is logged and recorded as a history item, then returned as NeedRetry for
 * errors or exceptions and as FinalError for missing configuration or data or any other
 * non-success state.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Antlr4.Runtime.Atn;
using Serilog;
using BrivoLio;
using BrivoLio.Incidents;
using BrivoLio.TextTemplates;
using BrivoLio.Users;
using BelbeRix;
using BelbeRix.Notifications;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.Notifications;
using EVDEFEN.Processor.Notifications.Result;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Schemes;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.Processor.WF.History;

namespace EVDEFEN.Travel.Notifications
{
    /// <summary>
    /// Persisted to the GdsNotifier table; the four settings below are stored in columns ordered 20
    /// to 23.
    /// </summary>
    [DbBackendTable("GdsNotifier")]
    public class GdsNotifier : NotifierBase
    {
        /// <summary>
        /// The notifier type is fixed to Incident; only editMode comes from the caller.
        /// </summary>
        public GdsNotifier(bool editMode) : base(editMode, NotifierTypeEnum.Incident)
        {
        }

        /// <summary>
        /// Gets or sets Remark of the booking.
        /// </summary>
        [DataMember]
        [DbBackendColumn("Remark", Order = 20)]
        public string ErrorRemark { get; set; }

        /// <summary>
        /// Gets or sets OfficeId of the booking.
        /// </summary>
        [DataMember]
        [DbBackendColumn("OfficeId", Order = 21)]
        public string ErrorOfficeId { get; set; }

        /// <summary>
        /// Gets or sets QueueNumber of the booking.
        /// </summary>
        [DataMember]
        [DbBackendColumn("QueueNumber", Order = 22)]
        public int? ErrorQueueNumber { get; set; }

        /// <summary>
        /// Gets or sets CategoryId of the booking.
        /// </summary>
        [DataMember]
        [DbBackendColumn("CategoryId", Order = 23)]
        public string ErrorCategoryId { get; set; }

        protected override async Task<NotifyResult> OnNotifyAsync(DataContext context, Incident incident, CancellationToken ctx)
        {
            // With neither a remark nor a queue number set there is no action to take, so this is
            // a final error and not retried.
            if (string.IsNullOrWhiteSpace(this.ErrorRemark) && !this.ErrorQueueNumber.HasValue)
                return NotifyResult.FinalError("Neither the ErrorRemark nor the ErrorQueueNumber are configured.");

            var objects = (await incident.GetIncidentObjectsAsync(context, ctx)).ToArray();
            var booking = FindObject<GdsBooking>(objects);
            var scheme = FindObject<SchemeInstance>(objects);

            if (scheme == null)
                return NotifyResult.FinalError("There is no scheme instance in the incident data.");

            // Null when the scheme type is not a GdsSchemeType; the office id then comes only from
            // ErrorOfficeId.
            var schemeType = scheme.GetSchemeType(context) as GdsSchemeType;
            // GDS calls below use CancellationToken.None, so the ctx token passed in is not
            // honoured from here on.
            var ct = CancellationToken.None;

            if (booking == null)
                return NotifyResult.FinalError("Booking not found");

            GdsSession session = null;
            // A configured office id wins over the booking's operational PCC; both can be null.
            string pcc = this.ErrorOfficeId ?? schemeType?.GetOperationalPcc(booking);
            try
            {
                // Failing to get a session is treated as transient: it is recorded as a history
                // item and retried.
                var sessionCreationResult 
                    = await GdsSession.GetOrCreateOpenedSessionAsync(context, booking.GdsType, pcc, ct, 20000).ConfigureAwait(false);
                if (!sessionCreationResult.Ok)
                {
                    this.Logger.Error("GdsNotifier: SessionData == null");
                    HistoryItemNoGdsSession.Record(context, "Gds Notifier", sessionCreationResult.Error.ErrorMsg);
                    return NotifyResult.NeedRetry(sessionCreationResult.Error.ErrorMsg);
                }
                session = sessionCreationResult.Session;

                // If the session already holds this PNR, its pending changes are ignored and
                // flushed so the reload starts clean; if that fails the notification is retried.
                if (session.CurrentPNR?.StartsWith(booking.PNR) ?? false)
                {
                    var ignored = await session.IgnoreAndFlushAaaAsync(context, ct).ConfigureAwait(false);
                    if (!ignored)
                    {
                        this.Logger.Error(
                            "AlternativeFatalStopNotification: Cannot ignore. {Error}", session.LastAnalyzedError);
                        HistoryItemIgnoreAndFlushError.Record(
                            context, session, "Alternative fatal notification", session.LastCommandError);

                        return NotifyResult.NeedRetry(session.LastCommandError);
                    }
                }
                
                var loaded = await session.LoadPnrIntoAaaAsync(
                    context, booking.PNR, ct);
                // The load counts as failed both when it returns false and when the session's last
                // analysed error is anything other than NoError.
                if (!loaded || (session.LastAnalyzedError != null && session.LastAnalyzedError.ErrorResult != AnalyzeErrorResult.NoError))
                {
                    this.Logger.Error(
                        "GdsNotifier: Cannot load booking. {Error}", session.LastAnalyzedError);
                    HistoryItemLoadPnrError.Record(
                        context, session, "Gds Notifier", booking.PNR, session.LastCommandError);
                    return NotifyResult.NeedRetry(session.LastCommandError);
                }

                if (this.ErrorQueueNumber.HasValue)
                {
                    // The queue number is passed as a string, with the chosen PCC marked as a
                    // manually set office id.
                    var pq = new GdsPlaceToQueueAction(pcc, OfficeIdSourceEnum.Manual, this.ErrorQueueNumber.ToString(), this.ErrorCategoryId);
                    var res = await pq.DoActionAsync(scheme, context, ct).ConfigureAwait(false);
                    // The failure or the success is logged and recorded first; the return value is
                    // decided by the state checks below.
                    if (res.State != ActionStateEnum.Success)
                    {
                        this.Logger.Error(
                            "Cannot place to queue. {Error}", res.ErrorInfo ?? session.LastAnalyzedError?.ErrorMsg);
                        HistoryItemPlaceToQueueError.Record(
                            context, session, "Alternative fatal notification", pcc, this.ErrorQueueNumber.Value, this.ErrorCategoryId,
                            res.ErrorInfo ?? session.LastAnalyzedError?.ErrorMsg);
                    }
                    else
                    {
                        this.Logger.Information("Fatal stop notification is done through queue {Pcc}/{QueueNumber}:{CategoryId}",
                                pcc, this.ErrorQueueNumber, this.ErrorCategoryId);
                        HistoryItemFatalStopQueueNotified.Record(
                            context, session, "Alternative fatal notification",
                            pcc, this.ErrorQueueNumber.Value, this.ErrorCategoryId);
                    }

                    // Error and Exception states are retried; any other non-success state is
                    // final. In both cases the remark step is skipped.
                    if (res.State == ActionStateEnum.Error || res.State == ActionStateEnum.Exception)
                        return NotifyResult.NeedRetry(res.ErrorInfo ?? "Unknown error while placing to queue.");
                    if (res.State != ActionStateEnum.Success)
                        return NotifyResult.FinalError(res.ErrorInfo ?? "Unknown error while placing to queue.");
                }
                
                if (!string.IsNullOrWhiteSpace(this.ErrorRemark))
                {
                    // The configured remark is used as a plain text template over the GDS remark
                    // variable group, so it can contain template variables.
                    var remarkTt = new PlainTextTemplate(TemplateVariableGroups.GdsRemark) { TemplateString = this.ErrorRemark };
                    var wrAction = new GdsWriteRemarkAction(remarkTt, GdsRemarkTypeEnum.General, null);
                    var res = await wrAction.DoActionAsync(scheme, context, ct).ConfigureAwait(false);
                    if (res.State != ActionStateEnum.Success)
                    {
                        this.Logger.Error(
                            "RemarkNotifier: Cannot write remark. {Error}", res.ErrorInfo ?? session.LastAnalyzedError?.ErrorMsg);
                        HistoryItemWriteRemarkError.Record(
                            context, session, "Alternative fatal notification",
                            res.ErrorInfo ?? session.LastCommandError);
                    }

                    // Same mapping as for the queue: Error or Exception is retried, any other
                    // non-success state is final.
                    if (res.State == ActionStateEnum.Error || res.State == ActionStateEnum.Exception)
                        return NotifyResult.NeedRetry(res.ErrorInfo ?? "Unknown error while adding remark.");
                    if (res.State != ActionStateEnum.Success)
                        return NotifyResult.FinalError(res.ErrorInfo ?? "Unknown error while adding remark.");
                }
                // Reached only when every configured step succeeded.
                return NotifyResult.Notified();
            }
            catch (Exception e)
            {
                // Any exception, including one from session creation, is logged, recorded as a
                // remark-write history item with a session that may still be null, and retried.
                this.Logger.Error(e, nameof(GdsNotifier));
                HistoryItemWriteRemarkError.Record(
                    context, session, "Alternative fatal notification", e.Message);
                return NotifyResult.NeedRetry(e.Message);
            }
        }
    }
}
