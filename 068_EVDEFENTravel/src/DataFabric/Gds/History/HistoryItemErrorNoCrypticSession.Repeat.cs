/*
 * Records and renders an Error-class history event for a cryptic session that could not be opened.
 * Record stores the session's GDS type with the PCC and error text the caller passes in, and both
 * Show methods read that Data back through GetData.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemErrorNoCrypticSession : HistoryItemBase
{
    private const int Id = 4103;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemErrorNoCrypticSession() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// The PCC is taken from the caller, not from the session.
    /// </summary>
    public static HistoryEvent Record(DataContext context, GdsSession gdsSession, string pcc, string error)
    {
        return Record(context, Id, ItemClass, gdsSession,
            new Data
            {
                Gds = gdsSession.GDSType,
                Pcc = pcc,
                Error = error
            });
    }

    public class Data
    {
        public GdsEnum Gds { get; set; }
        public string Pcc { get; set; }
        public string Error { get; set; }
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var pr = GetData<Data>(historyEvent);
        // When no payload can be read, the title leaves out the GDS name instead of failing.
        if (pr == null) return "Could not open cryptic session.";

        return $"Could not open cryptic {pr.Gds} session.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var pr = GetData<Data>(historyEvent);
        return pr?.Error;
    }
}
