/*
 * Builds and renders the history entry for a failure to switch the GDS session to the PqPcc
 * office, raised after rebooking options were found in the Pcc office. RecordAsync, the only
 * factory here, stores Id 4037 with the GDS type, both office codes, KeepTry, the rebooked
 * segments and the last error. It picks RealTimeErrorBackground for KeepTry events and
 * RealTimeError otherwise. The display overrides read the Data back through GetData and render
 * short, title, text and HTML views, with KeepTry choosing retry wording or an ATTENTION warning.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValueErrorAlienSwitchPcc : HistoryItemBase
{
    private const int Id = 4037;
    /// <summary>
    /// Class given to the base constructor. RecordAsync passes this same value when keepTry is
    /// false.
    /// </summary>
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.RealTimeError;

    public HistoryItemFindBetterValueErrorAlienSwitchPcc()
        : base(Id, ItemClass)
    {
    }

    public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, string pcc, string pqPcc, bool keepTry, GdsSegmentRebookList rebooked, string lastError, CancellationToken ct = default)
    {
        // With keepTry = true the event is stored as RealTimeErrorBackground, and with false as
        // RealTimeError. gdsSession must not be null, since GDSType is read from it.
        return RecordAsync(context, Id, keepTry ? WorkHistoryItemClassEnum.RealTimeErrorBackground : WorkHistoryItemClassEnum.RealTimeError, gdsSession, new Data
        {
            Gds = gdsSession.GDSType,
            Pcc = pcc,
            PqPcc = pqPcc,
            KeepTry = keepTry,
            Rebooked = rebooked,
            LastError = lastError
        }, ct);
    }

    protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // The short error names no office. When Data is missing, PccName receives 0 as the GDS
        // value.
        return $"Change {GdsSession.PccName(data?.Gds ?? 0)} error";
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // The country is empty when the office is unknown, and null, printed as nothing, when Data
        // is missing. Either way the title shows "()".
        var country = data != null ? context.GetOfficeInfo(data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty : null; ;
        return $"{GdsSession.PccName(data?.Gds ?? 0)} '{data?.Pcc}' ({country}): Cannot switch session context.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Returns null when no Data was stored. Both country codes are resolved before the branch
        // because each variant prints both.
        if (data == null)
            return null;
        var country = context.GetOfficeInfo(data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
        var pqCountry = context.GetOfficeInfo(data.Gds, data.PqPcc)?.GetCountryCode(context) ?? string.Empty;
        // KeepTry adds the retry line, and the other branch adds the ATTENTION prefix. Both print
        // LastError after the first line and the segments with showStoredPq: true.
        if (data.KeepTry)
            return $@"Cannot switch session to {GdsSession.PccName(data.Gds)} {data.PqPcc} for {GdsSession.PqName(data.Gds)} creation.
{data.LastError}

System found rebooking options in {data.Pcc} ({country}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqCountry}).
Keep trying to create new {GdsSession.PqName(data.Gds)} in another {GdsSession.PccName(data.Gds)}.

Rebook:
{data.Rebooked.ToString(showStoredPq: true)}";
        else
            return $@"Cannot switch session to {GdsSession.PccName(data.Gds)} {data.PqPcc} for {GdsSession.PqName(data.Gds)} creation.
{data.LastError}

ATTENTION! System found rebooking options in {data.Pcc} ({country}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqCountry}).

Rebook:
{data.Rebooked.ToString(showStoredPq: true)}";
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;
        // KeepTry events fall back to the base implementation. Only the ATTENTION case is built
        // here, with LastError in pre and the segments rendered with isHtml: true.
        if (data.KeepTry)
            return base.ShowHtmlDetails(context, historyEvent);
        var country = context.GetOfficeInfo(data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
        var pqCountry = context.GetOfficeInfo(data.Gds, data.PqPcc)?.GetCountryCode(context) ?? string.Empty;
        return $@"Cannot switch session to {GdsSession.PccName(data.Gds)} {data.PqPcc} for {GdsSession.PqName(data.Gds)} creation.
<pre>{data.LastError}</pre>
<p><b>ATTENTION!</b> System found rebooking options in {data.Pcc} ({country}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqCountry}).</p>
<p>Rebook:<br/>
{data.Rebooked.ToString(showStoredPq: true, isHtml: true)}</p>";
    }

    /// <summary>
    /// Payload written by RecordAsync and read back by every display override through
    /// GetData&lt;Data&gt;.
    /// </summary>
    public class Data
    {
        public GdsEnum Gds { get; set; }
        public string Pcc { get; set; }
        public string PqPcc { get; set; }
        public bool KeepTry { get; set; }
        public GdsSegmentRebookList Rebooked { get; set; }
        public string LastError { get; set; }
    }
}
