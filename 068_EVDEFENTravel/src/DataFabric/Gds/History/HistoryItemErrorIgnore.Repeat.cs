/*
 * Records that changes on a cryptic session could not be ignored. It stores the GDS type, PCC,
 * PNR, the result of the ignore call and the last error under id 4107 through FastRecord. The
 * title starts with the PCC label and code when the payload can be read.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemErrorIgnore : HistoryItemBase
{
    private const int Id = 4107;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.IxteLiximary;

    public HistoryItemErrorIgnore() : base(Id, ItemClass) { }

    public static void Record(DataContext context, GdsSession gdsSession, string pcc, string pnr, GdsSession.GdsFunctionResult ignoreResult, string lastError)
    {
        FastRecord(context, Id, ItemClass, gdsSession, new Data
        {
            Gds = gdsSession.GDSType,
            Pcc = pcc,
            Pnr = pnr,
            IgnoreResult = ignoreResult,
            Error = lastError
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return "Cannot ignore changes on cryptic session.";
        return GdsSession.PccName(data.Gds) + ": " + data?.Pcc + ": Cannot ignore changes.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Details come from the ignore result's PrepareErrors, given the stored error. When there
        // is no result, or PrepareErrors returns null, the raw error is shown instead. Null is
        // returned when the payload is missing.
        return data?.IgnoreResult?.PrepareErrors(data.Error) ?? data?.Error;
    }

    public class Data
    {
        public GdsEnum Gds { get; set; }
        public required string Pcc { get; set; }
        public required string Pnr { get; set; }
        public GdsSession.GdsFunctionResult IgnoreResult { get; set; }
        public required string Error { get; set; }
    }
}
