/*
 * Records and renders an info-class history entry written before a scheme instance starts, naming
 * the scheme by name, version and guid. RecordAsync resolves the scheme from the instance and
 * stores those three values. ShowTitle reads the name and version back from the stored Data.
 * ShowDetails ignores the Data and takes the work item id from the event's history session
 * instead.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History;

public class HistoryItemPreRunSchemeInstance : HistoryItemBase
{
    public class Data
    {
        public string SchemeName { get; set; }
        public int    SchemeVersion { get; set; }
        public Guid   SchemeGuid { get; set; }
    }

    private const    int Id = 1007;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemPreRunSchemeInstance() : base(Id, ItemClass) {}

    public static Task RecordAsync(DataContext context, SchemeInstance instance, CancellationToken ct = default)
    {
        // If GetScheme gives null, the entry is still written, with a null name, version -1 and
        // Guid.Empty.
        var scheme = instance.GetScheme(context);

        return FastRecordAsync(context, Id, ItemClass,
                              new Data
                              {
                                  SchemeName = scheme?.Name, SchemeVersion = scheme?.VersionNumber ?? -1,
                                  SchemeGuid = scheme?.SchemeGuid ?? Guid.Empty
                              }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        return $"Prepare start of instance on scheme \"{data?.SchemeName}\" v.{data?.SchemeVersion}";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        // rv is nullable: with no session or no work item id, the details are null.
        var rv = historyEvent.GetHistorySession(context)?.WorkItemId;

        return rv.HasValue ? $"Scheme instance id: {rv}" : null;
    }
}
