/*
 * Records and renders an Error-class history event for a failed switch of a GDS session from one
 * PCC to another. Record stores the GDS type, the target PCC, the PCC in use before the switch and
 * the error through FastRecord. The short error, title and details each read that Data back. Each
 * falls back to a generic text or to GDS value 0 when there is no payload.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemErrorSwitchPcc : HistoryItemBase
{
    private const int Id = 4100;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;
    public HistoryItemErrorSwitchPcc() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// pcc is the target of the switch and currentPcc is the PCC the session held before it; the
    /// details text depends on this order.
    /// </summary>
    public static void Record(DataContext context, GdsSession gdsSession,
        string pcc, string currentPcc, string error)
    {
        FastRecord(context, Id, ItemClass, gdsSession,
            new Data
            {
                Gds = gdsSession.GDSType,
                Pcc = pcc,
                CurrentPcc = currentPcc,
                Error = error
            });
    }

    public class Data
    {
        public GdsEnum Gds { get; set; }
        public string Pcc { get; set; }
        public string CurrentPcc { get; set; }
        public string Error { get; set; }
    }

    protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
    {
        var pr = GetData<Data>(historyEvent);
        // With no payload, GDS value 0 is passed to PccName, so a label is still produced.
        return $"Change {GdsSession.PccName(pr?.Gds ?? 0)} error";
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var pr = GetData<Data>(historyEvent);
        if (pr == null) return "Exception while trying to switch session context.";

        return $"Cannot switch {GdsSession.PccName(pr.Gds)}";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var pr = GetData<Data>(historyEvent);
        if (pr == null) return null;

        // For example, CurrentPcc "A1" and Pcc "B2" give "...from 'A1' to 'B2'", followed by the
        // stored error on its own line.
        return $"Error while trying to switch {GdsSession.PccName(pr.Gds)} from '{pr.CurrentPcc}' to '{pr.Pcc}'\n{pr.Error}";
    }
}
