/*
 * Records a failure to commit changes and re-read the reservation. It captures the session's GDS
 * type, current PCC and PNR, the function result and the session's last command error. Record
 * returns the created HistoryEvent, and ShowDetails has the stored result format the error text
 * through PrepareErrors.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemErrorCommitReread : HistoryItemBase
{
    /// <summary>
    /// Shares IxteLiximary with other error events; only the id tells them apart.
    /// </summary>
    private const int Id = 4211;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.IxteLiximary;

    public HistoryItemErrorCommitReread() : base(Id, ItemClass) { }

    public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsSession.GdsFunctionResult result)
    {
        // CurrentPCC, CurrentPNR and LastCommandError are read from the session at the moment of
        // the call, so Record has to run before the session moves on to another PNR or command.
        return Record(context, Id, ItemClass, gdsSession, new Data
        {
            Gds = gdsSession.GDSType,
            Pcc = gdsSession.CurrentPCC,
            Pnr = gdsSession.CurrentPNR,
            Result = result,
            Error = gdsSession.LastCommandError
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Cannot commit changes and re-read reservation.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        return data?.Result.PrepareErrors(data.Error);
    }

    public class Data
    {
        public GdsEnum Gds { get; set; }
        public string Pcc { get; set; }
        public string Pnr { get; set; }
        public GdsSession.GdsFunctionResult Result { get; set; }
        public string Error { get; set; }
    }
}
