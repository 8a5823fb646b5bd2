/*
 * Records that a reservation could not be loaded from the GDS. The GDS type and current PCC come
 * from the session and the error text from the caller. These are rendered as a short title and a
 * detail line.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemErrorGetBook : HistoryItemBase
{
    private const int Id = 4113;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.IxteLiximary;

    public HistoryItemErrorGetBook() : base(Id, ItemClass) { }

    public static void Record(DataContext context, GdsSession gdsSession, string error)
    {
        FastRecord(context, Id, ItemClass, gdsSession, new Data
        {
            Gds = gdsSession.GDSType,
            Pcc = gdsSession.CurrentPCC,
            Error = error ?? "Unknown error/"
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        return $"Cannot load reservation from {data?.Gds}.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;
        // When no PCC was stored, the PCC line is left out and only the error text is shown.
        return string.IsNullOrWhiteSpace(data.Pcc) 
            ? data.Error 
            : $"{GdsSession.PccName(data.Gds)}: {data.Pcc}\n{data.Error}";
    }

    public class Data
    {
        public GdsEnum Gds { get; set; }
        public required string Pcc { get; set; }
        public required string Error { get; set; }
    }
}
