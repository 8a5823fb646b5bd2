/*
 * Records that a PNR could not be loaded into a GDS session at a start step, storing the step id,
 * GDS and error text, and shows them as a title and details.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

/// <summary>
/// Start GDS AAA to empty workarea.
/// </summary>
public class HistoryItemStartStepAaaEmpty: HistoryItemStepBase
{
    private const int Id = 3006;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemStartStepAaaEmpty() 
        : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Not async: it returns the base RecordAsync task directly, so the caller receives the created
    /// HistoryEvent.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(BrivoLio.DataContext context, GdsSession gdsSession, GdsStartStepBase step, string error, CancellationToken ct = default)
    {
        var data = new Data
        {
            StepId = step.Id,
            Gds = gdsSession.GDSType,
            Error = error
        };
        return RecordAsync(context, Id, ItemClass, gdsSession, data, ct);
    }

    public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Falls back to generic wording when the payload cannot be read.
        return data == null ? "Cannot load PNR into the GDS session." : $"Cannot load PNR into the {data.Gds} session.";
    }

    public override string? ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;
        // The stored error text is returned verbatim and may be null.
        return data.Error;
    }

    public class Data: DataBase
    {
        public GdsEnum Gds { get; set; }
        public string? Error { get; set; }
    }
}
