/*
 * Records and renders an informational history event saying that processing of an item under a
 * scheme has started and is not yet complete. RecordAsync stores the scheme's name, version and
 * Guid, the item's full id, the instance's start time and the caller's current UTC time. ShowTitle
 * shows the item, the scheme and the start time from that payload.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History
{
    using DataFabric = BrivoLio;
    public class HistoryItemSchemeInstanceStillRun : HistoryItemBase
    {
        private const int Id = 1096;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public static Task RecordAsync(DataFabric.DataContext context, SchemeInstance instance, DateTime nowUtc, CancellationToken ct)
        {
            Scheme scheme = instance.GetScheme(context);
            return FastRecordAsync(context, Id, ItemClass, null, new Data
            {
                SchemeName = scheme?.Name,
                SchemeVersion = scheme?.VersionNumber ?? -1,
                SchemeGuid = scheme?.SchemeGuid ?? System.Guid.Empty,
                MainItemId = instance.MainItemFullId,
                Started = instance.Started ?? DateTime.MinValue,
                CheckTime = nowUtc,
            }, ct);
        }

        public HistoryItemSchemeInstanceStillRun() : base(Id, ItemClass)
        {
        }

        public override string ShowTitle(DataFabric.DataContext context, HistoryEvent historyEvent)
        {
            var info = GetData<Data>(historyEvent);
            // With no payload every placeholder is empty, including the start time.
            return $"Processing of '{info?.MainItemId}' according to the scheme \"{info?.SchemeName}\"  is still incomplete.\nProcessing was started at {info?.Started:yyyy-MM-dd HH:mm:ss} UTC.";
        }

        public class Data
        {
            public string SchemeName { get; set; }
            public int SchemeVersion { get; set; }
            public System.Guid SchemeGuid { get; set; }
            public required string MainItemId { get; set; }

            public DateTime Started { get; set; }

            /// <summary>
            /// Stored with the event but not shown in the title.
            /// </summary>
            public DateTime CheckTime { get; set; }
        }
    }
}
