/*
 * Records and renders a warning history event raised when no lock could be obtained to process an
 * item under a scheme. RecordAsync stores the scheme's name, version and Guid together with the
 * item's full id, and ShowTitle names the item and scheme from that payload.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History
{
    using DataFabric = BrivoLio;
    public class HistoryItemSchemeInstanceNoLock : HistoryItemBase
    {
        private const int Id = 1074;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public static Task RecordAsync(DataFabric.DataContext context, SchemeInstance instance, CancellationToken ct)
        {
            Scheme scheme = instance.GetScheme(context);
            return FastRecordAsync(context, Id, ItemClass, null, new Data
            {
                SchemeName = scheme?.Name,
                SchemeVersion = scheme?.VersionNumber ?? -1,
                SchemeGuid = scheme?.SchemeGuid ?? System.Guid.Empty,
                MainItemId = instance.MainItemFullId
            }, ct);
        }

        public HistoryItemSchemeInstanceNoLock() : base(Id, ItemClass)
        {
        }

        public override string ShowTitle(DataFabric.DataContext context, HistoryEvent historyEvent)
        {
            var info = GetData<Data>(historyEvent);
            // There is no ShowDetails override here, so details come from HistoryItemBase.
            return $"Cannot obtain lock for processing {info?.MainItemId} according to the scheme \"{info?.SchemeName}\"";
        }
        
        public class Data
        {
            public string SchemeName { get; set; }
            public int SchemeVersion { get; set; }
            public System.Guid SchemeGuid { get; set; }
            public required string MainItemId { get; set; }
        }
    }
}
