/*
 * Records and renders the history entry written when the lock needed to process a scheme instance
 * can't be obtained. Record resolves the scheme and stores its name, version and guid along with
 * the instance's main item id. When the scheme is not found it falls back to a null name, version
 * -1 and an empty guid. ShowTitle names the item and the scheme.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History;

public class HistoryItemSchemeInstanceNoLock : HistoryItemBase
{
    private const int Id = 1074;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.PassageControl;

    public HistoryItemSchemeInstanceNoLock() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, SchemeInstance instance)
    {
        Scheme? scheme = instance.GetScheme(context);
        FastRecord(context, Id, ItemClass, null, new Data
        {
            SchemeName = scheme?.Name,
            SchemeVersion = scheme != null ? scheme.VersionNumber : -1,
            SchemeGuid = scheme?.SchemeGuid ?? Guid.Empty,
            MainItemId = instance.MainItemFullId
        });
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        return $"Cannot obtain lock for processing {data?.MainItemId} according to the scheme \"{data?.SchemeName}\"";
    }

    public class Data
    {
        public string? SchemeName { get; set; }

        public int SchemeVersion { get; set; }

        public Guid SchemeGuid { get; set; }

        public required string MainItemId { get; set; }
    }
}
