/*
 * Records and renders the history entry written when a start is attempted with no request to force
 * processing. Record stores the scheme's name, version and guid, the main item id and the
 * instance's state at that moment. ShowTitle reports that state as the final status, and
 * ShowDetails always returns the same fixed explanation.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History;

public class HistoryItemSchemeInstanceStartWithoutForcing : HistoryItemBase
{
    private const int Id = 1077;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.PassageControl;

    public HistoryItemSchemeInstanceStartWithoutForcing() : base(Id, ItemClass)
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
            MainItemId = instance.MainItemFullId,
            State = instance.State
        });
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        return $"Processing of '{data?.MainItemId}' according to the scheme \"{data?.SchemeName}\" was completed with final status \"{data?.State}\".";
    }

    /// <summary>
    /// The explanation never reads the payload, so it is shown even for entries whose data can't be
    /// read.
    /// </summary>
    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        return "There is no request to force processing to start. It is possible that this is an erroneous attempt to start.";
    }

    public class Data
    {
        public string? SchemeName { get; set; }

        public int SchemeVersion { get; set; }

        public Guid SchemeGuid { get; set; }

        public required string MainItemId { get; set; }

        public WorkItemStateEnum State { get; set; }
    }
}
