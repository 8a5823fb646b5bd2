/*
 * Records and renders an Error-class history event for a failed attempt to ignore session changes
 * and re-read a reservation. Record copies the session's GDS type, current PCC, current PNR and
 * last command error, together with the caller's result, into a Data payload. ShowTitle returns
 * fixed text, and ShowDetails reads the payload back through GetData.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemErrorIgnoreReread : HistoryItemBase
{
    private const int Id = 4112;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemErrorIgnoreReread() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// The session values are read when the call is made, so the event keeps the PCC, PNR and error
    /// as they were at that moment.
    /// </summary>
    public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsSession.GdsFunctionResult ignoreResult)
    {
        return Record(context, Id, ItemClass, gdsSession,
            new Data
            {
                Gds = gdsSession.GDSType,
                Pcc = gdsSession.CurrentPCC,
                Pnr = gdsSession.CurrentPNR,
                IgnoreResult = ignoreResult,
                Error = gdsSession.LastCommandError
            });
    }

    public class Data
    {
        public GdsEnum Gds { get; set; }
        public string Pcc { get; set; }
        public string Pnr { get; set; }
        public GdsSession.GdsFunctionResult IgnoreResult { get; set; }
        public string Error { get; set; }
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Cannot ignore changes and re-read reservation.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var pr = GetData<Data>(historyEvent);
        // If no result was stored, the raw error text is shown; otherwise the result formats that
        // text through PrepareErrors.
        return pr?.IgnoreResult == null ? pr?.Error : pr.IgnoreResult.PrepareErrors(pr.Error);
    }
}
