/*
 * Records and renders the history entry for a failure to remove a PqName item in an office, under
 * Id 4047 with class RealTimeErrorBackground. RecordAsync stores the session's GDS type, the
 * office code and the error text. ShowTitle and ShowDetails read them back through GetData.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValueErrorCannotRemoveStoredFare : HistoryItemBase
{
    private const int Id = 4047;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.RealTimeErrorBackground;

    public HistoryItemFindBetterValueErrorCannotRemoveStoredFare()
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
        // The country is empty for an unknown office and null without Data. Without Data, PccName
        // and PqName receive 0.
        var country = data != null ? context.GetOfficeInfo(data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty : null; ;
        return $"{GdsSession.PccName(data?.Gds ?? 0)} '{data?.Pcc}' ({country}): Cannot remove {GdsSession.PqName(data?.Gds ?? 0)}.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Details are the stored error text, or null when no Data exists.
        return data?.Error;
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
