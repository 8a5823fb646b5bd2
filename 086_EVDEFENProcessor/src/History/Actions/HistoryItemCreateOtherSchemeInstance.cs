/*
 * Logs that a new instance was created to be processed by another scheme. RecordAsync copies the
 * scheme's name, version number and guid, plus the instance's guid, into Data under Id 5020.
 * ShowTitle shows the scheme name and version, and ShowDetails shows only the instance id.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;


namespace EVDEFEN.Processor.History.Actions;

public class HistoryItemCreateOtherSchemeInstance : HistoryItemBase
{
    private const int Id = 5020;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemCreateOtherSchemeInstance()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public static Task RecordAsync(DataContext context, SchemeInstance instance, Scheme scheme,
        CancellationToken ct)
    {
        Data data = new()
        {
            SchemeName = scheme.Name,
            SchemeVersion = scheme.VersionNumber,
            SchemeGuid = scheme.SchemeGuid,
            InstanceId = instance.GuidId
        };
        return FastRecordAsync(context, Id, ItemClass, null, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        // If GetData yields null, the null-conditional accesses leave the name and version blank
        // instead of throwing, giving "scheme \"\" v.".
        return $"Created new instance to process by scheme \"{data?.SchemeName}\" v.{data?.SchemeVersion}";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        return $"Instance id: {data?.InstanceId}";
    }

    public class Data
    {
        public required string SchemeName { get; set; }
        public int SchemeVersion { get; set; }

        public Guid SchemeGuid { get; set; }

        public Guid InstanceId { get; set; }
    }
}
