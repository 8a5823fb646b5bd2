/*
 * Records and renders an Error-class history event for a reservation that could not be re-read.
 * Record copies the session's GDS type, current PCC, current PNR and last command error, together
 * with the caller's function result, into the payload. ShowTitle returns fixed text, and
 * ShowDetails formats the stored error through that result.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemErrorReread : HistoryItemBase
{
    private const int Id = 4210;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemErrorReread() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// The session state is captured at call time, so record the event before the session moves on
    /// to another command.
    /// </summary>
    public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsSession.GdsFunctionResult result)
    {
        return Record(context, Id, ItemClass, gdsSession,
            new Data
            {
                Gds = gdsSession.GDSType,
                Pcc = gdsSession.CurrentPCC,
                Pnr = gdsSession.CurrentPNR,
                Result = result,
                Error = gdsSession.LastCommandError
            });
    }

    public class Data
    {
        public GdsEnum Gds { get; set; }
        public string Pcc { get; set; }
        public string Pnr { get; set; }
        public GdsSession.GdsFunctionResult Result { get; set; }
        public string Error { get; set; }
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Cannot re-read reservation.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var pr = GetData<Data>(historyEvent);
        // With no payload the details are null; otherwise the stored result turns the captured
        // error text into the displayed message.
        return pr?.Result.PrepareErrors(pr.Error);
    }
}
