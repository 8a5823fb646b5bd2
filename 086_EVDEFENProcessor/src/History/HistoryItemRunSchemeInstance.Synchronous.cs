/*
 * Records and renders the history entry written when a scheme instance is started. Record resolves
 * the instance's scheme once and stores its name, version and guid in a Data payload through
 * FastRecord. ShowTitle reads that payload back to build the title, and ShowDetails uses the
 * stored guid and version to look the scheme up again and return its description.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;
using WebLogBase;

namespace EVDEFEN.Processor.History;


public class HistoryItemRunSchemeInstance : HistoryItemBase
{
    private const int Id = 1008;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.ProcessQueueActionSchedule;

    public HistoryItemRunSchemeInstance() : base(Id, ItemClass)
    {
    }
    
    public static void Record(DataContext context, SchemeInstance instance)
    {
        // When the scheme can't be resolved, the payload keeps a null name, version -1 and an
        // empty guid instead of failing.
        Scheme? scheme = instance.GetScheme(context);
        FastRecord(context, Id, ItemClass, null, new Data
        {
            SchemeName = scheme?.Name,
            SchemeVersion = scheme != null ? scheme.VersionNumber : -1,
            SchemeGuid = scheme?.SchemeGuid ?? Guid.Empty
        });
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        return $"Start instance on scheme \"{data?.SchemeName}\" v.{data?.SchemeVersion}";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        if (data == null)
            return null;
        Scheme? scheme = Scheme.Get(context, data.SchemeGuid, data.SchemeVersion);
        if (scheme != null)
            return scheme.GetDescription(context);
        return null;
    }

    public class Data
    {
        public string? SchemeName { get; set; }
        public int SchemeVersion { get; set; }
        public Guid SchemeGuid { get; set; }
    }
}
