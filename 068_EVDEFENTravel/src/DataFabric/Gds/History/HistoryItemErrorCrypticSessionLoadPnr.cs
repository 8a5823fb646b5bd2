/*
 * Records that a reservation could not be loaded into a cryptic GDS session, storing the GDS type,
 * PCC, PNR and error under id 4105. The title names the PNR and the GDS when the payload can be
 * read, and the details show the PCC label, the PCC and the error.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemErrorCrypticSessionLoadPnr : HistoryItemBase
{
    private const int Id = 4105;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.IxteLiximary;

    public HistoryItemErrorCrypticSessionLoadPnr() : base(Id, ItemClass) { }

    public static void Record(DataContext context, GdsSession gdsSession, string pcc, string pnr, string error)
    {
        FastRecord(context, Id, ItemClass, gdsSession, new Data
        {
            Gds = gdsSession.GDSType,
            Pcc = pcc,
            Pnr = pnr,
            Error = error
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return "Could not load reservation into cryptic session.";
        return $"Could not load reservation {data.Pnr} into the cryptic {data.Gds} session.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // A missing payload still produces a line, with Gds 0 passed to PccName and an empty PCC
        // and error.
        return $"{GdsSession.PccName(data?.Gds ?? 0)}: {data?.Pcc}\n{data?.Error}";
    }

    public class Data
    {
        public GdsEnum Gds { get; set; }
        /// <summary>
        /// required forces every object initializer, including the one in Record, to set Pcc and
        /// Pnr, though it does not prevent them from being null.
        /// </summary>
        public required string Pcc { get; set; }
        public required string Pnr { get; set; }
        public string Error { get; set; }
    }
}
