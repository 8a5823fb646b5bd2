/*
 * Records a dry-run event for a commit that would have ended the transaction and removed the PNR
 * from the work area, but was skipped. Record stores only whether the session had pending changes,
 * under id 4241 and the DryRun class. It returns the HistoryEvent produced by the base Record.
 * ShowDetails picks one of two texts based on that flag.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemDryRunCommit : HistoryItemBase
{
    private const int Id = 4241;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.DryRun;

    public HistoryItemDryRunCommit() : base(Id, ItemClass) {}

    public static HistoryEvent Record(DataContext context, GdsSession gdsSession, bool isDirty)
    {
        return Record(context, Id, ItemClass, gdsSession, new Data
        {
            IsDirty = isDirty
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Dry run mode: End transaction and remove PNR from Work area";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;
        // Both texts share the first sentence. Only the second line depends on IsDirty, saying
        // either that the change flag will be reset or that there were no changes.
        return data.IsDirty 
            ? "Saving changes to the GDS should have been done, but was ignored due to dry run mode.\nThere is a flag about the presence of changes, it will be reset." 
            : "Saving changes to the GDS should have been done, but was ignored due to dry run mode.\nThere is no sign of changes.";
    }

    public class Data
    {
        public bool IsDirty { get; set; }
    }
    
}
