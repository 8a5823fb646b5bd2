/*
 * Records a dry-run event for a commit followed by a re-read of the PNR, which would have run but
 * was skipped. Record stores only whether the session had pending changes, under id 4240 and the
 * DryRun class. It returns the HistoryEvent from the base Record. ShowDetails chooses between two
 * texts from that flag.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemDryRunCommitReread : HistoryItemBase
{
    private const int Id = 4240;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.DryRun;

    public HistoryItemDryRunCommitReread() : base(Id, ItemClass) {}

    public static HistoryEvent Record(DataContext context, GdsSession gdsSession, bool isDirty)
    {
        return Record(context, Id, ItemClass, gdsSession, new Data
        {
            IsDirty = isDirty
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Dry run mode: End and retrieve PNR";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;
        // The two messages differ only in their second line, which says whether a change flag
        // existed and will be reset.
        return data.IsDirty 
            ? "Saving changes and reading from the GDS should have been done, but was ignored due to dry run mode.\nThere is a flag about the presence of changes, it will be reset." 
            : "Saving changes and reading from the GDS should have been done, but was ignored due to dry run mode.\nThere is no sign of changes.";
    }

    public class Data
    {
        public bool IsDirty { get; set; }
    }
    
}
