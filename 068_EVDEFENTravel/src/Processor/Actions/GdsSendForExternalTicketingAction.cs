/*
 * Places a booking on a GDS queue so it can be ticketed outside this action, then clears the state
 * that marks it as waiting for ticketing. OnDoAsync first runs a GdsPlaceToQueueAction built from
 * this action's queue settings. If that fails, its state and error are passed back and nothing
 * else runs. If it succeeds, the issue-ticket marker is removed, future ticketing requests are
 * marked as ticketed, and the mid-office setting for multi-PNR bookings may ask other bookings to
 * be ticketed at a computed time. Ticket items go through the same booking path.
 */
using System;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.WF;

namespace EVDEFEN.Travel.Processor.Actions;

public class GdsSendForExternalTicketingAction : GdsActionBase
{

    public GdsSendForExternalTicketingAction()
        : base(typeof(ActionResultAnswer), false, "Send for external ticketing")
    { }

    /// <summary>
    /// Sets every setting at once. The parameterless constructor leaves them at their defaults, to
    /// be filled in through the public setters.
    /// </summary>
    public GdsSendForExternalTicketingAction(string officeId, OfficeIdSourceEnum source,
                                             int? queueNumber, string categoryId, string dateRange,
                                             bool useOptionElements, RequestOtherTicketingModeEnum requestOtherTicketingMode, TimeSpan requestOtherTicketingDelay)
        : base(typeof(ActionResultAnswer), false, "Send for external ticketing")
    {
        OfficeId = officeId;
        OfficeIdSource = source;
        // Stays nullable here. It is turned into text when the queue action is built, and a null
        // value becomes an empty string rather than throwing.
        QueueNumber = queueNumber;
        CategoryId = categoryId;
        DateRange = dateRange;
        UseOptionElements = useOptionElements;
        RequestOtherTicketingMode = requestOtherTicketingMode;
        RequestOtherTicketingDelay = requestOtherTicketingDelay;
    }

    [DataMember]
    [BelbeRix.Similar.Similar]
    public string OfficeId { get; set; }

    [DataMember]
    [BelbeRix.Similar.Similar]
    public OfficeIdSourceEnum OfficeIdSource { get; set;}

    [DataMember]
    [BelbeRix.Similar.Similar]
    public int? QueueNumber { get; set; }

    [DataMember]
    [BelbeRix.Similar.Similar]
    public string CategoryId { get; set; }

    [DataMember]
    [BelbeRix.Similar.Similar]
    public string DateRange { get; set; }

    [DataMember]
    [BelbeRix.Similar.Similar]
    public bool UseOptionElements { get; set; }
    
    /// <summary>
    /// Used together with RequestOtherTicketingDelay only to work out when the other bookings are
    /// asked to be ticketed.
    /// </summary>
    [DataMember]
    [BelbeRix.Similar.Similar]
    public RequestOtherTicketingModeEnum RequestOtherTicketingMode { get; set; }
    
    [DataMember]
    [BelbeRix.Similar.Similar]
    public TimeSpan RequestOtherTicketingDelay { get; set; }

    public override bool HasProperties => true;

    protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
    {
        var placeActionResult = await new GdsPlaceToQueueAction(OfficeId, OfficeIdSource, QueueNumber.ToString(), CategoryId, DateRange)
                                     .DoActionAsync(resultData.WorkItem, context, ct).ConfigureAwait(false);
        // Any state other than OK is returned as it is, with its error info. The marker and the
        // ticketing requests then stay untouched.
        if (placeActionResult.State != ActionStateEnum.OK)
        {
            resultData.State = placeActionResult.State;
            resultData.ErrorInfo = placeActionResult.ErrorInfo;
            return resultData.State;
        }

        var removed = await resultData.WorkItem.RemoveMarkerAsync(context, null, null, WorkItemMarkers.MarkerIssueTicketRequestByAction, true, ct).ConfigureAwait(false);
        
        // Returns how many requests were marked. A count of zero writes no history item, and any
        // positive count writes exactly one.
        var requestCount = await FutureTicketingRequest.MarkAsTicketedAsync(context, book, ct).ConfigureAwait(false);
        if (requestCount > 0) await HistoryItemRemoveTicketingRequest.RecordAsync(context, ct).ConfigureAwait(false);
        
        if (MidOfficeSettings.UseSynchroTicketingForMultiPnrBookings)
        {
            // Only bookings whose back-office id is present, not empty and not "0" ask other
            // bookings to be ticketed.
            if (book.BackofficeId != null && !book.BackofficeId.IsEmpty && book.BackofficeId.Id != "0") 
            {
                var processingTime = IssueTicketAction.CalculateProcessingTime(context, this.RequestOtherTicketingMode, this.RequestOtherTicketingDelay);
                // A processing time of DateTime.MinValue means no request is made.
                if (processingTime != DateTime.MinValue) await IssueTicketAction.TryToRequestOthersTicketingAsync(context, resultData.WorkItem, book, processingTime, ct).ConfigureAwait(false);
            }
        }

        // A dry run on either the work item or the session is reported as Canceled, even though
        // the steps above have already run.
        return resultData.WorkItem.DryRun || session.IsDryRun(context) ? ActionStateEnum.Canceled : ActionStateEnum.OK;
    }

    public override Type[] SupportedMainTypes => new[] { typeof(GdsBooking), typeof(GdsTicket) };

    /// <summary>
    /// The ticket itself is ignored and the whole booking is processed.
    /// </summary>
    protected override Task<ActionStateEnum> OnDoTktAsync(ActionResultAnswer resultData, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
    {
        return OnDoAsync(resultData, book, session, context, ct);
    }
}
