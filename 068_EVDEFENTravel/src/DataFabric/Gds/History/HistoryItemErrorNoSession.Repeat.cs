/*
 * Records and renders an Error-class history event for a session that could not be created for a
 * given PCC. Record stores the GDS type, PCC and error through FastRecord and returns nothing.
 * ShowTitle and ShowDetails read the stored Data back, and fall back to a generic title or to null
 * when there is none.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemErrorNoSession : HistoryItemBase
{
    private const int Id = 4102;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;
    public HistoryItemErrorNoSession() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Unlike the Record overloads that return a HistoryEvent, this one gives the caller nothing
    /// back.
    /// </summary>
    public static void Record(DataContext context, GdsSession gdsSession,
        string pcc, string error)
    {
        FastRecord(context, Id, ItemClass, gdsSession,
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
        if (pr == null) return "Could not create session.";

        // The GDS-specific label from PccName comes before the PCC value.
        return $"Could not create {pr.Gds} session for {GdsSession.PccName(pr.Gds)} {pr.Pcc}.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var pr = GetData<Data>(historyEvent);
        return pr?.Error;
    }
}
