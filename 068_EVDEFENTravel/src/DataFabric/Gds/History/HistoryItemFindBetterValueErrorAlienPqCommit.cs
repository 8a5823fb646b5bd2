/*
 * Builds and renders the history entry for a failed commit in the PqPcc office, raised after
 * rebooking options were found in the Pcc office. Record and RecordAsync copy the session's GDS
 * type, both office codes, the KeepTry flag, the rebooked segments, the commit result and the last
 * error into a Data object stored under Id 4044. OnGetShortError, ShowTitle, ShowDetails and
 * ShowHtmlDetails later read that Data back through GetData, and each turns it into a different
 * view of the same event. KeepTry chooses between wording that says another office will be tried
 * and wording that carries an ATTENTION warning.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValueErrorAlienPqCommit : HistoryItemBase
{
    /// <summary>
    /// Event identifier passed to the base constructor and to both factories, so the writing and
    /// the reading of this entry use the same number.
    /// </summary>
    private const int Id = 4044;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemFindBetterValueErrorAlienPqCommit()
        : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Asynchronous factory. Both branches of the keepTry test give Error, so KeepTry changes only
    /// the stored flag and the rendered text, not the recorded class. Gds is read from gdsSession,
    /// so a null session throws here before anything is recorded.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, string pcc, string pqPcc, bool keepTry, GdsSegmentRebookList rebooked, GdsSession.GdsFunctionResult commitResult, string lastError, CancellationToken ct = default)
    {
        return RecordAsync(context, Id, keepTry ? WorkHistoryItemClassEnum.Error : WorkHistoryItemClassEnum.Error, gdsSession, new Data
        {
            Gds = gdsSession.GDSType,
            Pcc = pcc,
            PqPcc = pqPcc,
            KeepTry = keepTry,
            Rebooked = rebooked,
            CommitResult = commitResult,
            LastError = lastError
        }, ct);
    }

    /// <summary>
    /// With no Data, the GDS value falls back to 0, so PccName still receives an argument and a
    /// short text is still produced.
    /// </summary>
    protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        return $"Rebook without {GdsSession.PccName(data?.Gds ?? 0)}";
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // The country is looked up only when Data exists. A missing office gives an empty code,
        // and missing Data gives null, which interpolation prints as nothing, so both cases render
        // as "()".
        var country = data != null ? context.GetOfficeInfo(data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty : null; ;
        return $"{GdsSession.PccName(data?.Gds ?? 0)} '{data?.Pcc}' ({country}): Unable to store {GdsSession.PqName(data?.Gds ?? 0)}.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        // Plain-text details are null when no Data was stored. Both country codes are resolved up
        // front because both message variants print both offices.
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;
        var country = context.GetOfficeInfo(data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
        var pqCountry = context.GetOfficeInfo(data.Gds, data.PqPcc)?.GetCountryCode(context) ?? string.Empty;
        // KeepTry adds the line about trying another office. Otherwise the same facts are prefixed
        // with ATTENTION. In both variants the error block comes from CommitResult.PrepareErrors
        // called with LastError, and the segments come from Rebooked.ToString(false, false).
        if (data.KeepTry)
            return $@"Cannot commit new  {GdsSession.PqName(data.Gds)} created for rebooked classes in the {GdsSession.PccName(data.Gds)} {data.PqPcc} ({pqCountry}).
{data.CommitResult.PrepareErrors(data.LastError)}

System found rebooking options in {data.Pcc} ({country}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqCountry}).
Keep trying to create new {GdsSession.PqName(data.Gds)} in another {GdsSession.PccName(data.Gds)}.

Rebook:
{data.Rebooked.ToString(false, false)}";
        else
            return $@"Cannot commit new  {GdsSession.PqName(data.Gds)} created for rebooked classes in the {GdsSession.PccName(data.Gds)} {data.PqPcc} ({pqCountry}).
{data.CommitResult.PrepareErrors(data.LastError)}

ATTENTION! System found rebooking options in {data.Pcc} ({country}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqCountry}).

Rebook:
{data.Rebooked.ToString(false, false)}";
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;
        // A KeepTry event is handed to the base implementation, so only the ATTENTION case gets
        // this custom markup, with the error block inside pre and the segments rendered with
        // useHtml.
        if (data.KeepTry)
            return base.ShowHtmlDetails(context, historyEvent);
        var country = context.GetOfficeInfo(data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
        var pqCountry = context.GetOfficeInfo(data.Gds, data.PqPcc)?.GetCountryCode(context) ?? string.Empty;
        return $@"Cannot commit new  {GdsSession.PqName(data.Gds)} created for rebooked classes in the {GdsSession.PccName(data.Gds)} {data.PqPcc} ({pqCountry}).
<pre>{data.CommitResult.PrepareErrors(data.LastError)}</pre>
<p><b>ATTENTION!</b> System found rebooking options in {data.Pcc} ({country}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqCountry}).</p>
<p>Rebook:<br/>
{data.Rebooked.ToString(false, false, useHtml: true)}</p>";
    }

    /// <summary>
    /// The factories store this payload with the event, and every display override reads it back
    /// through GetData&lt;Data&gt;.
    /// </summary>
    public class Data
    {
        public GdsEnum Gds { get; set; }
        public string Pcc { get; set; }
        public string PqPcc { get; set; }
        public bool KeepTry { get; set; }
        public GdsSegmentRebookList Rebooked { get; set; }
        /// <summary>
        /// This is the result of the failed commit. Only this entry stores it alongside LastError.
        /// </summary>
        public GdsSession.GdsFunctionResult CommitResult { get; set; }
        public string LastError { get; set; }
    }

    /// <summary>
    /// Synchronous counterpart of RecordAsync with the same payload. Here keepTry picks between
    /// Error and ItemClass, which is also Error, so the recorded class is Error either way.
    /// </summary>
    public static HistoryEvent Record(
        DataContext context,
        GdsSession gdsSession,
        string pcc,
        string pqPcc,
        bool keepTry,
        GdsSegmentRebookList rebooked,
        GdsSession.GdsFunctionResult commitResult,
        string? lastError)
    {
        return Record(
            context,
            Id,
            keepTry ? WorkHistoryItemClassEnum.Error : ItemClass,
            gdsSession,
            new Data
            {
                Gds = gdsSession.GDSType,
                Pcc = pcc,
                PqPcc = pqPcc,
                KeepTry = keepTry,
                Rebooked = rebooked,
                CommitResult = commitResult,
                LastError = lastError
            });
    }
}
