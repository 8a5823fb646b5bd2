/*
 * Records and renders the history entry for a PNR that could not be read after an optimization,
 * under Id 4118 with class RealTimeError. RecordAsync stores the session's GDS type, the office
 * code and the error text. ShowTitle and ShowDetails read them back through GetData.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValueErrorCannotReadPnrAfterOptimization : HistoryItemBase
{
    private const int Id = 4118;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.RealTimeError;

    public HistoryItemFindBetterValueErrorCannotReadPnrAfterOptimization()
        : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Always records ItemClass. gdsSession must not be null, because GDSType is read from it.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, string pcc, string error, CancellationToken ct = default)
    {
        return RecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            Gds = gdsSession.GDSType,
            Pcc = pcc,
            Error = error
        }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // The country is empty for an unknown office and null without Data. Either way the title
        // shows "()".
        var country = data != null ? context.GetOfficeInfo(data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty : null; ;
        return $"{GdsSession.PccName(data?.Gds ?? 0)} '{data?.Pcc}' ({country}): Cannot read PNR after optimization.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // The fixed sentence is appended after two newlines. When Data is missing, null plus the
        // string yields just "\n\nBelow is a record...", so the result is never null.
        return data?.Error + "\n\nBelow is a record of the optimization carried out.";
    }

    /// <summary>
    /// Payload written by RecordAsync and read back by both display overrides.
    /// </summary>
    public class Data
    {
        public GdsEnum Gds { get; set; }
        public string Pcc { get; set; }
        public string Error { get; set; }
    }
}
