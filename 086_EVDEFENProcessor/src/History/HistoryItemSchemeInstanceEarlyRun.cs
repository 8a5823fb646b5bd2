/*
 * Records and renders a warning history event for an attempt to process an item under a scheme
 * before its scheduled time. RecordAsync stores the scheme's name, version and Guid, the item's
 * full id, the instance's scheduled next run and the caller's current UTC time. ShowTitle prints
 * both times so the gap can be read off.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History
{
    using DataFabric = BrivoLio;
    public class HistoryItemSchemeInstanceEarlyRun : HistoryItemBase
    {
        private const int Id = 1075;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public static Task RecordAsync(DataFabric.DataContext context, SchemeInstance instance, DateTime nowUtc, CancellationToken ct)
        {
            Scheme scheme = instance.GetScheme(context);
            return FastRecordAsync(context, Id, ItemClass, null, new Data
            {
                SchemeName = scheme?.Name,
                SchemeVersion = scheme?.VersionNumber ?? -1,
                SchemeGuid = scheme?.SchemeGuid ?? System.Guid.Empty,
                MainItemId = instance.MainItemFullId,
                NextRun = instance.NextRun ?? DateTime.MinValue,
                CheckTime = nowUtc
            }, ct);
        }

        public HistoryItemSchemeInstanceEarlyRun() : base(Id, ItemClass)
        {
        }

        public override string ShowTitle(DataFabric.DataContext context, HistoryEvent historyEvent)
        {
            var info = GetData<Data>(historyEvent);
            // A missing payload leaves every placeholder empty, including both times.
            return $"The time to process '{info?.MainItemId}' according to the scheme \"{info?.SchemeName}\" has not yet come.\nScheduled time is {info?.NextRun:yyyy-MM-dd HH:mm:ss} UTC, and now only {info?.CheckTime:yyyy-MM-dd HH:mm:ss} UTC";
        }

        public class Data
        {
            public string SchemeName { get; set; }
            public int SchemeVersion { get; set; }
            public System.Guid SchemeGuid { get; set; }
            public required string MainItemId { get; set; }

            public DateTime NextRun { get; set; }

            /// <summary>
            /// The caller's nowUtc, used in the title as the moment of the check.
            /// </summary>
            public DateTime CheckTime { get; set; }
        }
    }
}
