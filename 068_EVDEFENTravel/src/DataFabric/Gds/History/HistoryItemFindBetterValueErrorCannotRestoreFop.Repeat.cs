/*
 * Records and renders the history entry for a form of payment that could not be restored in an
 * office, under Id 4052 with class RealTimeErrorBackground. RecordAsync stores the session's GDS
 * type, the office code, the Fop text and the error. ShowTitle and ShowDetails read them back
 * through GetData.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValueErrorCannotRestoreFop : HistoryItemBase
{
    private const int Id = 4052;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.RealTimeErrorBackground;

    public HistoryItemFindBetterValueErrorCannotRestoreFop()
        : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Always records ItemClass. gdsSession must not be null, since GDSType is read from it.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, string pcc, string fop, string error, CancellationToken ct = default)
    {
        return RecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            Gds = gdsSession.GDSType,
            Pcc = pcc,
            Fop = fop,
            Error = error
        }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // The country is empty for an unknown office and null without Data. Either way the title
        // shows "()".
        var country = data != null ? context.GetOfficeInfo(data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty : null; ;
        return $"{GdsSession.PccName(data?.Gds ?? 0)} '{data?.Pcc}' ({country}): Cannot restore FOP.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Null without Data. Otherwise it returns Fop and Error on two lines. A null Fop leaves
        // the first line empty, so the result starts with "\n".
        return data == null
            ? null
            : $"{data.Fop}\n{data.Error}";
    }

    /// <summary>
    /// Payload written by RecordAsync and read back by both display overrides.
    /// </summary>
    public class Data
    {
        public GdsEnum Gds { get; set; }
        public string Pcc { get; set; }
        public string Fop { get; set; }
        public string Error { get; set; }
    }
}
