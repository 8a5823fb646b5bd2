/*
 * Records and renders an Error-class history event for a failed PCC switch in a cryptic session.
 * Its payload, short error, title and details text match those of HistoryItemErrorSwitchPcc, but
 * it is filed under its own Id. Record writes the GDS type, the target and previous PCC, and the
 * error through FastRecord. The display methods read them back and fall back to generic text when
 * there is no payload.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemErrorSwitchPccCryptic : HistoryItemBase
{
    private const int Id = 4104;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemErrorSwitchPccCryptic() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// pcc is the switch target and currentPcc is the PCC in use before it; ShowDetails prints them
    /// as "from currentPcc to pcc".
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
        // A missing payload gives GDS value 0, so PccName still returns a label for the short
        // error.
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

        // Example: CurrentPcc "A1" and Pcc "B2" render as "...from 'A1' to 'B2'", followed by the
        // error text on a new line.
        return $"Error while trying to switch {GdsSession.PccName(pr.Gds)} from '{pr.CurrentPcc}' to '{pr.Pcc}'\n{pr.Error}";
    }
}
