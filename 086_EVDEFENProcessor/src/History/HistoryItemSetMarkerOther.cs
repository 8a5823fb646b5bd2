/*
 * Defines history event 1040, recorded when a marker is placed on a scheme instance other than the
 * one being processed. RecordAsync captures the marker together with the other instance's GUID,
 * main item id and scheme name. ShowTitle chooses its wording by comparing the marker with three
 * ticket-request markers from WorkItemMarkers and otherwise falls back to a generic line.
 * ShowDetails shows only the other instance's GUID.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History
{
    /// <summary>
    /// Записывает событие установки маркера на другом экземпляре схемы
    /// </summary>
    public class HistoryItemSetMarkerOther : HistoryItemBase
    {
        private const int Id = 1040;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        /// <inheritdoc />
        public HistoryItemSetMarkerOther() : base(Id, ItemClass)
        {
        }

        public static Task RecordAsync(DataContext context, SchemeInstance otherInstance, string marker, CancellationToken ct)
        {
            // SchemeName is null when GetScheme returns no scheme, and the title then prints empty
            // quotes ''.
            return FastRecordAsync(context, Id, ItemClass, data: new Data { Marker = marker, OtherSchemeInstanceGuid = otherInstance.GuidId, MainItemId = otherInstance.MainItemId, SchemeName = otherInstance.GetScheme(context)?.Name }, ct: ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A record without data gets a fixed title. Otherwise the branches test Marker against
            // the ticket markers in order. For example, MarkerIssueTicketRequestByThreshold yields
            // the price-threshold wording, and any marker not listed reaches the generic line with
            // its name in quotes.
            if (data == null) return "Set marker.";
            else if (data.Marker == WorkItemMarkers.MarkerIssueTicket) return $"Manual request for issuing tickets for {data.MainItemId} according to scheme '{data.SchemeName}'.";
            else if (data.Marker == WorkItemMarkers.MarkerIssueTicketRequestByAction) return $"Automated request for issuing tickets for {data.MainItemId} according to scheme '{data.SchemeName}'.";
            else if (data.Marker == WorkItemMarkers.MarkerIssueTicketRequestByThreshold) return $"Request for issuing tickets for {data.MainItemId} according to scheme '{data.SchemeName}'. Formed due to exceeding the price threshold.";
            else return $"Set marker \"{data.Marker}\" for {data.MainItemId} on scheme '{data.SchemeName}'";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Without stored data, no details section is produced.
            if (data == null) return null;
            return $"Instance id: {data.OtherSchemeInstanceGuid}";
        }

        public class Data
        {
            /// <summary>
            /// This is taken from the other instance passed to RecordAsync, not from the instance
            /// in whose context the record is written.
            /// </summary>
            public Guid OtherSchemeInstanceGuid { get; set; }
            public string MainItemId { get; set; }
            public required string Marker { get; set; }
            public string SchemeName { get; set; }
        }
    }
}
