/*
 * Records and renders an informational history event for the start of a scheme instance.
 * RecordAsync and the synchronous Record build the same payload (the scheme's name, version and
 * Guid) and differ only in calling FastRecordAsync versus FastRecord. ShowDetails uses the stored
 * Guid and version to load that scheme again and show its description.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History
{
    using DataFabric = BrivoLio;
    public class HistoryItemRunSchemeInstance : HistoryItemBase
    {
        private const int Id = 1008;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public static Task RecordAsync(DataFabric.DataContext context, SchemeInstance instance, CancellationToken ct)
        {
            Scheme scheme = instance.GetScheme(context);
            return FastRecordAsync(context, Id, ItemClass, null, new Data
            {
                SchemeName = scheme?.Name,
                SchemeVersion = scheme?.VersionNumber ?? -1,
                SchemeGuid = scheme?.SchemeGuid ?? System.Guid.Empty,
            }, ct);
        }

        public HistoryItemRunSchemeInstance() : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, SchemeInstance instance)
        {
            Scheme? scheme = instance.GetScheme(context);
            FastRecord(context, Id, ItemClass, null, new Data
            {
                SchemeName = scheme?.Name,
                SchemeVersion = scheme != null ? scheme.VersionNumber : -1,
                SchemeGuid = scheme?.SchemeGuid ?? Guid.Empty
            });
        }

        public override string ShowTitle(DataFabric.DataContext context, HistoryEvent historyEvent)
        {
            var info = GetData<Data>(historyEvent);
            return $"Start instance on scheme \"{info?.SchemeName}\" v.{info?.SchemeVersion}";
        }

        public override string ShowDetails(DataFabric.DataContext context, HistoryEvent historyEvent)
        {
            var info = GetData<Data>(historyEvent);
            if (info == null)
                return null;

            // The description is read from the scheme store at display time, not from the payload.
            // If Scheme.Get finds no match, no details are shown.
            Scheme scheme = Scheme.Get(context, info.SchemeGuid, info.SchemeVersion);
            if (scheme != null)
                return scheme.GetDescription(context);

            return null;
        }

        public class Data
        {
            public string SchemeName { get; set; }
            public int SchemeVersion { get; set; }
            public System.Guid SchemeGuid { get; set; }
        }
    }
}
