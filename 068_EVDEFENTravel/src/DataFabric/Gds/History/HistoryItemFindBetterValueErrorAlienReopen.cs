/*
 * Builds and renders the history entry for a failed attempt to re-open the reservation in the
 * PqPcc office, after rebooking options were found in the Pcc office. Both factories store Id 4038
 * with a Data object holding the GDS type from the session, both office codes, KeepTry, the
 * rebooked segments and the last error. The display overrides read that Data back with GetData.
 * KeepTry chooses between text that announces a retry in another office and text marked ATTENTION,
 * and for HTML it hands KeepTry events to the base class.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValueErrorAlienReopen : HistoryItemBase
{
    private const int Id = 4038;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemFindBetterValueErrorAlienReopen()
        : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Asynchronous factory. Both branches of the keepTry test give Error, unlike Record below, so
    /// an event recorded this way keeps class Error even when KeepTry is set. gdsSession is
    /// dereferenced for GDSType and must not be null.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, string pcc, string pqPcc, bool keepTry, GdsSegmentRebookList rebooked, string lastError, CancellationToken ct = default)
    {
        return RecordAsync(context, Id, keepTry ? WorkHistoryItemClassEnum.Error : WorkHistoryItemClassEnum.Error, gdsSession, new Data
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
        // The short error names the PqPcc office, the one where the re-open failed. When Data is
        // missing, the code prints as empty text.
        return $"Reopen error in {data?.PqPcc}";
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // The title names the Pcc office and its country, not PqPcc. The country is empty when no
        // office info is found, and it is null, which prints as nothing, when Data is missing.
        var country = data != null ? context.GetOfficeInfo(data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty : null; ;
        return $"{GdsSession.PccName(data?.Gds ?? 0)} '{data?.Pcc}' ({country}): Cannot re-open reservation in {data?.PqPcc}.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Returns null when no Data was stored. Both country codes are looked up because each
        // variant names both offices.
        if (data == null)
            return null;
        var country = context.GetOfficeInfo(data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
        var pqCountry = context.GetOfficeInfo(data.Gds, data.PqPcc)?.GetCountryCode(context) ?? string.Empty;
        // LastError is printed as it stands, as the error block. KeepTry adds the retry line, and
        // the other branch adds the ATTENTION prefix. Both print the segments with ToString(false,
        // false).
        if (data.KeepTry)
            return $@"Cannot re-open reservation in the {GdsSession.PccName(data.Gds)} {data.PqPcc} for {GdsSession.PqName(data.Gds)} creation.
{data.LastError}

System found rebooking options in {data.Pcc} ({country}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqCountry}).
Keep trying to create new {GdsSession.PqName(data.Gds)} in another {GdsSession.PccName(data.Gds)}.

Rebook:
{data.Rebooked.ToString(false, false)}";
        else
            return $@"Cannot re-open reservation in the {GdsSession.PccName(data.Gds)} {data.PqPcc} for {GdsSession.PqName(data.Gds)} creation.
{data.LastError}

ATTENTION! System found rebooking options in {data.Pcc} ({country}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqCountry}).

Rebook:
{data.Rebooked.ToString(false, false)}";
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;
        // KeepTry events go to the base implementation. Otherwise LastError goes inside pre and
        // the segment list is rendered with useHtml.
        if (data.KeepTry)
            return base.ShowHtmlDetails(context, historyEvent);
        var country = context.GetOfficeInfo(data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
        var pqCountry = context.GetOfficeInfo(data.Gds, data.PqPcc)?.GetCountryCode(context) ?? string.Empty;
        return $@"Cannot re-open reservation in the {GdsSession.PccName(data.Gds)} {data.PqPcc} for {GdsSession.PqName(data.Gds)} creation.
<pre>{data.LastError}</pre>
<p><b>ATTENTION!</b> System found rebooking options in {data.Pcc} ({country}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqCountry}).</p>
<p>Rebook:<br/>
{data.Rebooked.ToString(false, false, useHtml: true)}</p>";
    }

    /// <summary>
    /// Payload stored by both factories. It carries LastError only, with no commit result.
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

    /// <summary>
    /// Synchronous factory with the same payload as RecordAsync. It differs only in the class it
    /// records for keepTry.
    /// </summary>
    public static HistoryEvent Record(
        DataContext context,
        GdsSession gdsSession,
        string pcc,
        string pqPcc,
        bool keepTry,
        GdsSegmentRebookList rebooked,
        string lastError)
    {
        // keepTry lowers the class from Error to Warning, as another office will be tried.
        return Record(
            context,
            Id,
            keepTry ? WorkHistoryItemClassEnum.Warning : ItemClass,
            gdsSession,
            new Data
            {
                Gds = gdsSession.GDSType,
                Pcc = pcc,
                PqPcc = pqPcc,
                KeepTry = keepTry,
                Rebooked = rebooked,
                LastError = lastError
            });
    }
}
