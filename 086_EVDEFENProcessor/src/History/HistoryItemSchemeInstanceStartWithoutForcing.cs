/*
 * Records and renders a warning history event for a start attempt on a scheme instance whose
 * processing has already ended and for which no forced start was requested. RecordAsync stores the
 * scheme identity, the item's full id and the instance's current state. ShowTitle reports that
 * final state, and ShowDetails returns one fixed explanation.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History
{
    using DataFabric = BrivoLio;
    public class HistoryItemSchemeInstanceStartWithoutForcing : HistoryItemBase
    {
        private const int Id = 1077;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public static Task RecordAsync(DataFabric.DataContext context, SchemeInstance instance, CancellationToken ct)
        {
            Scheme scheme = instance.GetScheme(context);
            return FastRecordAsync(context, Id, ItemClass, null, new Data
            {
                SchemeName = scheme?.Name,
                SchemeVersion = scheme?.VersionNumber ?? -1,
                SchemeGuid = scheme?.SchemeGuid ?? System.Guid.Empty,
                MainItemId = instance.MainItemFullId,
                State = instance.State,
            }, ct);
        }

        public HistoryItemSchemeInstanceStartWithoutForcing() : base(Id, ItemClass)
        {
        }

        public override string ShowTitle(DataFabric.DataContext context, HistoryEvent historyEvent)
        {
            var info = GetData<Data>(historyEvent);
            // With no payload the item, scheme and state placeholders all print empty.
            return $"Processing of '{info?.MainItemId}' according to the scheme \"{info?.SchemeName}\" was completed with final status \"{info?.State}\".";
        }

        public override string ShowDetails(DataFabric.DataContext context, HistoryEvent historyEvent)
        {
            // The payload is not read, so these details appear even when no data was stored.
            return "There is no request to force processing to start. It is possible that this is an erroneous attempt to start.";
        }

        public class Data
        {
            public string SchemeName { get; set; }
            public int SchemeVersion { get; set; }
            public System.Guid SchemeGuid { get; set; }
            public required string MainItemId { get; set; }

            public WorkItemStateEnum State { get; set; }
        }
    }
}
