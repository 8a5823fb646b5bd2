/*
 * Records and renders an informational history entry written when a scheme instance is found still
 * incomplete at a check. Record stores the scheme's name, version and guid, the main item id, the
 * instance's start time and the check time passed in. ShowTitle prints the item, the scheme and
 * the start time, but not the check time.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History;

public class HistoryItemSchemeInstanceStillRun : HistoryItemBase
{
    private const int Id = 1096;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Information;

    public HistoryItemSchemeInstanceStillRun() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, SchemeInstance instance, DateTime nowUtc)
    {
        Scheme? scheme = instance.GetScheme(context);
        FastRecord(context, Id, ItemClass, null, new Data
        {
            SchemeName = scheme?.Name,
            SchemeVersion = scheme != null ? scheme.VersionNumber : -1,
            SchemeGuid = scheme?.SchemeGuid ?? Guid.Empty,
            MainItemId = instance.MainItemFullId,
            Started = instance.Started ?? DateTime.MinValue,
            CheckTime = nowUtc
        });
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        return $"Processing of '{data?.MainItemId}' according to the scheme \"{data?.SchemeName}\"  is still incomplete.\nProcessing was started at {data?.Started:yyyy-MM-dd HH:mm:ss} UTC.";
    }

    public class Data
    {
        public string? SchemeName { get; set; }

        public int SchemeVersion { get; set; }

        public Guid SchemeGuid { get; set; }

        public required string MainItemId { get; set; }

        public DateTime Started { get; set; }

        public DateTime CheckTime { get; set; }
    }
}
