/*
 * Records a failed commit on a cryptic GDS session, storing the GDS type, PCC, PNR and error text
 * under id 4106 through FastRecord. The title names the GDS when the payload can be read, and the
 * details show the PCC label, the PCC and the error.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemErrorCrypticSessionCommit : HistoryItemBase
{
    private const int Id = 4106;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.IxteLiximary;

    public HistoryItemErrorCrypticSessionCommit() : base(Id, ItemClass) { }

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
        if (data == null) return "Could not commit changes on cryptic session.";
        return $"Could not commit changes on the cryptic {data.Gds} session.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Details are built even without a payload: Gds falls back to 0 for PccName, and the PCC
        // and error parts come out empty. That leaves only the label, a colon and a line break.
        return $"{GdsSession.PccName(data?.Gds ?? 0)}: {data?.Pcc}\n{data?.Error}";
    }

    public class Data
    {
        public GdsEnum Gds { get; set; }
        public string Pcc { get; set; }
        public string Pnr { get; set; }
        public string Error { get; set; }
    }
}
