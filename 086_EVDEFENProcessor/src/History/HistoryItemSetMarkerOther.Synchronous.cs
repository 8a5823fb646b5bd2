/*
 * Records and renders the history entry written when a marker is set on another scheme instance.
 * Record stores the marker together with that instance's guid, main item id and scheme name.
 * ShowTitle chooses a sentence according to the marker, and ShowDetails shows the stored instance
 * guid.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;
using WebLogBase;

namespace EVDEFEN.Processor.History;

public class HistoryItemSetMarkerOther : HistoryItemBase
{
    private const int Id = 1040;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.ProcessQueueActionSchedule;

    public HistoryItemSetMarkerOther() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, SchemeInstance otherInstance, string marker)
    {
        FastRecord(context, Id, ItemClass, null, new Data
        {
            Marker = marker,
            OtherSchemeInstanceGuid = otherInstance.GuidId,
            MainItemId = otherInstance.MainItemId,
            SchemeName = otherInstance.GetScheme(context)?.Name
        });
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // A payload that can't be read gives the bare text "Set marker.".
        if (data == null) return "Set marker.";
        // The marker is compared with three known WorkItemMarkers values by plain string equality,
        // and each match gives its own wording. Any other marker falls through to the generic
        // sentence below.
        if (data.Marker == WorkItemMarkers.MarkerIssueTicket)
            return $"Manual request for issuing tickets for {data.MainItemId} according to scheme '{data.SchemeName}'.";
        if (data.Marker == WorkItemMarkers.MarkerIssueTicketRequestByAction)
            return $"Automated request for issuing tickets for {data.MainItemId} according to scheme '{data.SchemeName}'.";
        if (data.Marker == WorkItemMarkers.MarkerIssueTicketRequestByThreshold)
            return $"Request for issuing tickets for {data.MainItemId} according to scheme '{data.SchemeName}'. Formed due to exceeding the price threshold.";
        return
            $"Set marker \"{data.Marker}\" for {data.MainItemId} on scheme '{data.SchemeName}'";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Returns null, not an empty instance id, when the payload can't be read.
        if (data == null) return null;
        return $"Instance id: {data.OtherSchemeInstanceGuid}";
    }

    public class Data
    {
        public Guid OtherSchemeInstanceGuid { get; set; }
        public string? MainItemId { get; set; }
        public required string Marker { get; set; }
        public string? SchemeName { get; set; }
    }
}
