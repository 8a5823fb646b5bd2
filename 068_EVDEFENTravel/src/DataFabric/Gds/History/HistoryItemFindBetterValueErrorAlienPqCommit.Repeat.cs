/*
 * Records and renders a history event for the case where a new stored fare, created for the
 * rebooked classes in the PqPcc office, could not be committed. Record stores the GDS type, both
 * office codes, the retry flag, the rebooked segments, the commit result and an optional last
 * error in a Data payload under Id 4044. The display methods read the payload through GetData and
 * resolve office country codes. The error text comes from CommitResult.PrepareErrors, given
 * LastError. Plain-text details vary with KeepTry, and HTML details for retries are left to the
 * base class.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValueErrorAlienPqCommit : HistoryItemBase
{
    /// <summary>
    /// Event number shared by the constructor and Record, tying stored events to this handler.
    /// </summary>
    private const int Id = 4044;
    /// <summary>
    /// Default class; Record replaces it with Error when keepTry is true.
    /// </summary>
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public HistoryItemFindBetterValueErrorAlienPqCommit()
        : base(Id, ItemClass) { }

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
        // lastError may be null, and it is stored as given; it is only ever passed to
        // PrepareErrors together with the commit result.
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

    protected override string? OnGetShortError(DataContext context, HistoryEvent historyEvent)
    {
        // With no payload, PccName receives GdsEnum.NoSystem, so this short text is still
        // produced.
        var data = GetData<Data>(historyEvent);

        return $"Rebook without {GdsSession.PccName(data?.Gds ?? GdsEnum.NoSystem)}";
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Only the Pcc country is needed for this title; it is null without a payload and empty
        // when the lookup finds nothing.
        string? pccCountry = data != null
            ? GdsOfficeInfo.GetOfficeInfo(
                    context,
                    data.Gds,
                    data.Pcc,
                    silent: false)
                ?.GetCountryCode(context)
                ?? string.Empty
            : null;

        // Both PccName and PqName fall back to GdsEnum.NoSystem, so with no payload the title
        // reads "<PccName(NoSystem)> '' (): Unable to store <PqName(NoSystem)>."
        return $"{GdsSession.PccName(data?.Gds ?? GdsEnum.NoSystem)} '{data?.Pcc}' ({pccCountry}): Unable to store {GdsSession.PqName(data?.Gds ?? GdsEnum.NoSystem)}.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // No payload means null details.
        if (data == null) return null;

        // Unlike the sibling events, the PqPcc country also appears in the first sentence of the
        // details, not only in the rebooking line.
        string pccCountry =
            GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc, silent: false)?.GetCountryCode(context)
            ?? string.Empty;
        string pqCountry =
            GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.PqPcc, silent: false)?.GetCountryCode(context) ??
            string.Empty;

        // Retry variant: the errors from PrepareErrors, no ATTENTION marker, and a line saying
        // another office will be tried.
        if (data.KeepTry) {
                return $"Cannot commit new  {GdsSession.PqName(data.Gds)} " +
                       $"created for rebooked classes in the {GdsSession.PccName(data.Gds)} {data.PqPcc} ({pqCountry}).\n" +
                       $"{data.CommitResult.PrepareErrors(data.LastError)}\n\n" +
                       $"System found rebooking options in {data.Pcc} ({pccCountry}), but failed to " +
                       $"create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqCountry}).\n" +
                       $"Keep trying to create new {GdsSession.PqName(data.Gds)} in another {GdsSession.PccName(data.Gds)}.\n\n" +
                       $"Rebook:\n{data.Rebooked.ToString(showSegments: true, showMarriages: true)}";
        }

        // Final variant when KeepTry is false; the ATTENTION line marks that no further office
        // will be tried.
        return $"Cannot commit new  {GdsSession.PqName(data.Gds)} " +
               $"created for rebooked classes in the {GdsSession.PccName(data.Gds)} {data.PqPcc} ({pqCountry}).\n" +
               $"{data.CommitResult.PrepareErrors(data.LastError)}\n\n" +
               $"ATTENTION! System found rebooking options in {data.Pcc} ({pccCountry}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqCountry}).\n\n" +
               $"Rebook:\n{data.Rebooked.ToString(showSegments: true, showMarriages: true)}";
    }

    public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;

        // Retries use the base class's HTML, so only the final case is built here.
        if (data.KeepTry) return base.ShowHtmlDetails(context, historyEvent);

        string pccCountry =
            GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc, silent: false)?.GetCountryCode(context)
            ?? string.Empty;
        string pqCountry =
            GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.PqPcc, silent: false)?.GetCountryCode(context) ??
            string.Empty;

        // The output of PrepareErrors is wrapped in a pre block so that its line breaks survive in
        // HTML.
        return $"Cannot commit new  {GdsSession.PqName(data.Gds)} " +
               $"created for rebooked classes in the {GdsSession.PccName(data.Gds)} {data.PqPcc} ({pqCountry}).\n" +
               $"<pre>{data.CommitResult.PrepareErrors(data.LastError)}</pre>\n" +
               $"<p><b>ATTENTION!</b> System found rebooking options in {data.Pcc} ({pccCountry}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqCountry}).</p>\n" +
               $"<p>Rebook:<br/>\n{data.Rebooked.ToString(showSegments: true, showMarriages: true, showHtml: true)}</p>";
    }


    /// <summary>
    /// Payload stored with the event; CommitResult keeps the whole function result, so the errors
    /// can be prepared again whenever the details are shown.
    /// </summary>
    public class Data
    {
        public GdsEnum Gds { get; set; }
        public string? Pcc { get; set; }
        public string? PqPcc { get; set; }
        public bool KeepTry { get; set; }
        public GdsSegmentRebookList Rebooked { get; set; }
        public GdsSession.GdsFunctionResult CommitResult { get; set; }
        public string? LastError { get; set; }
    }
}
