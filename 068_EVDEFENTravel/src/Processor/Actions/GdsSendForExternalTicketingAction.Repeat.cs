/*
 * Performs a GDS booking's hand-off for external ticketing. It first queues the booking through a
 * nested GdsPlaceToQueueAction built from this action's office, queue, category and date-range
 * settings. Only if that succeeds does it remove the action-driven ticket-request marker from the
 * work item and mark pending future ticketing requests as ticketed. It can then ask for the
 * related bookings to be ticketed. Ticket-level runs reuse the booking-level logic, and dry runs
 * end as Skipped.
 */
using System;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Serilog;

using BrivoLio;
using BrivoLio.Settings;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions
{
    public class GdsSendForExternalTicketingAction : GdsActionBase
    {
        public GdsSendForExternalTicketingAction() : base(typeof(ActionResultAnswer), false, "Send for external ticketing")
        {
        }

        public GdsSendForExternalTicketingAction(string officeId, OfficeIdSourceEnum source, int? queueNumber, string categoryId, string dateRange, bool useOptionElements,
            RequestOtherTicketingModeEnum requestOtherTicketingMode, TimeSpan requestOtherTicketingDelay) : base(typeof(ActionResultAnswer), false, "Send for external ticketing")
        {
            OfficeId = officeId;
            OfficeIdSource = source;
            QueueNumber = queueNumber;
            CategoryId = categoryId;
            DateRange = dateRange;
            UseOptionElements = useOptionElements;
            RequestOtherTicketingMode = requestOtherTicketingMode;
            RequestOtherTicketingDelay = requestOtherTicketingDelay;
        }

        [DataMember, Similar]
        public string OfficeId { get; set; }

        [DataMember, Similar]
        public OfficeIdSourceEnum OfficeIdSource { get; set; }

        [DataMember, Similar]
        public int? QueueNumber { get; set; }

        [DataMember, Similar]
        public string CategoryId { get; set; }

        [DataMember, Similar]
        public string DateRange { get; set; }

        [DataMember, Similar]
        public bool UseOptionElements { get; set; }

        [DataMember, Similar]
        public RequestOtherTicketingModeEnum RequestOtherTicketingMode { get; set; }

        [DataMember, Similar]
        public TimeSpan RequestOtherTicketingDelay { get; set; }

        public override bool HasProperties => true;

        protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            // The nested action takes the queue number as a string, and the trailing null and
            // three false arguments are fixed for this use. The action runs against the same work
            // item, context and cancellation token as this one.
            GdsPlaceToQueueAction placeAction = new GdsPlaceToQueueAction(OfficeId, OfficeIdSource, QueueNumber.ToString(), CategoryId, DateRange, null, false, false, false);
            ActionResultAnswer result = await placeAction.DoActionAsync(resultData.WorkItem, context, ct).ConfigureAwait(false);
            // A failed or skipped queue placement ends the action at once, copying the nested
            // state and error, so no markers or requests are changed.
            if (result.State != ActionStateEnum.Successful)
            {
                resultData.State = result.State;
                resultData.ErrorInfo = result.ErrorInfo;
                return resultData.State;
            }

            WorkItem workItem = resultData.WorkItem;
            // The boolean result of marker removal is discarded; the remaining steps run whether
            // or not the marker was present.
            _ = await workItem.RemoveMarkerAsync(context, null, null, WorkItemMarkers.MarkerIssueTicketRequestByAction, true, ct).ConfigureAwait(false);

            // A history entry is written only when at least one future ticketing request was
            // actually marked, so a count of zero leaves history untouched.
            int requestCount = await FutureTicketingRequest.MarkAsTicketedAsync(context, book, ct).ConfigureAwait(false);
            if (requestCount > 0)
                HistoryItemRemoveTicketingRequest.Record(context);

            // Related bookings are asked for ticketing only when the multi-PNR synchro setting is
            // on and the booking has a back-office id that is non-empty and not "0".
            if (MidOfficeSettings.UseSynchroTicketingForMultiPnrBookings && book.BackofficeId != null && !book.BackofficeId.IsEmpty && book.BackofficeId.Id != "0")
            {
                DateTime? processingTime = IssueTicketAction.CalculateProcessingTime(context, RequestOtherTicketingMode, RequestOtherTicketingDelay);
                // The request is sent only when the calculated processing time differs from
                // DateTime.MinValue.
                if (processingTime != DateTime.MinValue)
                    await IssueTicketAction.TryToRequestOthersTicketingAsync(context, workItem, book, processingTime, ct).ConfigureAwait(false);
            }

            // Either the work item or the session being a dry run turns the result into Skipped,
            // even though all steps above ran.
            return resultData.WorkItem.DryRun || session.IsDryRun(context) ? ActionStateEnum.Skipped : ActionStateEnum.Successful;
        }

        public override Type[] SupportedMainTypes => new Type[] { typeof(GdsBooking), typeof(GdsTicket) };

        /// <summary>
        /// Ticket-level execution ignores the ticket and runs the booking-level flow on its
        /// booking.
        /// </summary>
        protected override Task<ActionStateEnum> OnDoTktAsync(ActionResultAnswer resultData, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
            => OnDoAsync(resultData, book, session, context, ct);
    }
}
