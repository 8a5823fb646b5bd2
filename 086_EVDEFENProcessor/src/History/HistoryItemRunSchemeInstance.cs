using System.Threading;
using System.Threading.Tasks;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History
{
    public class HistoryItemRunSchemeInstance : HistoryItemBase
    {
        private const int Id = 1008;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.RefundProcessing;

        public static Task RecordAsync(DataFabric.DataContext context, SchemeInstance instance, CancellationToken ct)
        {
            // The scheme lookup may fail. Then the name is null, the version is -1 and the guid is
            // empty, so the title reads 'scheme "" v.-1'.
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

            // The details look up the exact stored guid and version, so they describe the version
            // that was recorded. Nothing is shown if it is not found.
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
