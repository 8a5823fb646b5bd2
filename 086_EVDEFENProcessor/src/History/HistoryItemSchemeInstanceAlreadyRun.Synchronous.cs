/*
 * Records and renders the history entry written when a scheme instance is found to be already
 * running at a check. Record resolves the scheme and stores its name, version and guid, together
 * with the instance's main item id, its start time and the check time passed in. ShowTitle reads
 * the payload back and prints the main item, the scheme name and the start time.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History;

public class HistoryItemSchemeInstanceAlreadyRun : HistoryItemBase
{
    private const int Id = 1076;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.ProcessQueueActionSchedule;

    public HistoryItemSchemeInstanceAlreadyRun() : base(Id, ItemClass)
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
        return $"Processing of '{data?.MainItemId}' according to the scheme \"{data?.SchemeName}\"  is already running.\nIt was started at {data?.Started:yyyy-MM-dd HH:mm:ss} UTC.";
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
