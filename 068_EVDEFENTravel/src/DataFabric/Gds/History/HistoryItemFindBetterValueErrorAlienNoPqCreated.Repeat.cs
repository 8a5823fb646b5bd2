/*
 * Records and renders a history event for the case where, after the booking is read again, no new
 * stored fare appears because creating it in the PqPcc office failed. Record stores the GDS type,
 * both office codes, the retry flag, the rebooked segments and the error text in a Data payload
 * under Id 4043. The display methods read the payload back through GetData and resolve country
 * codes for the offices. Plain-text details have a retry variant and a final variant. HTML details
 * are built here only for the final case; in the retry case they are left to the base class.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValueErrorAlienNoPqCreated : HistoryItemBase
{
    /// <summary>
    /// Event number shared by the constructor and Record, which ties stored events to this handler.
    /// </summary>
    private const int Id = 4043;
    /// <summary>
    /// Default class, used by Record only when keepTry is false.
    /// </summary>
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public HistoryItemFindBetterValueErrorAlienNoPqCreated()
        : base(Id, ItemClass) { }

    public static HistoryEvent Record(
        DataContext context,
        GdsSession gdsSession,
        string pcc,
        string pqPcc,
        bool keepTry,
        GdsSegmentRebookList rebooked,
        string error)
    {
        // With keepTry the event is stored as Error, otherwise as Warning; KeepTry is also saved
        // so the display methods can choose their text.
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
                Error = error
            });
    }

    protected override string? OnGetShortError(DataContext context, HistoryEvent historyEvent)
    {
        // With no payload, Gds falls back to GdsEnum.NoSystem, so the short text is still built.
        var data = GetData<Data>(historyEvent);

        return $"Rebook without {GdsSession.PccName(data?.Gds ?? GdsEnum.NoSystem)}";
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Only the Pcc office's country is resolved here, because this title names only that
        // office; it is null without a payload, and empty when the lookup gives nothing.
        string? pccCountry = data != null
            ? GdsOfficeInfo.GetOfficeInfo(
                    context,
                    data.Gds,
                    data.Pcc,
                    silent: false)
                ?.GetCountryCode(context)
                ?? string.Empty
            : null;

        // Example: with no payload this gives "<PccName(NoSystem)> '' (): No new stored fare."
        return $"{GdsSession.PccName(data?.Gds ?? GdsEnum.NoSystem)} '{data?.Pcc}' ({pccCountry}): No new stored fare.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Without a payload there is nothing to describe, so the caller gets null.
        if (data == null) return null;

        string pccCountry =
            GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc, silent: false)?.GetCountryCode(context)
            ?? string.Empty;
        string pqCountry =
            GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.PqPcc, silent: false)?.GetCountryCode(context) ??
            string.Empty;

        // Retry variant: the same error text and rebook list, without the ATTENTION marker and
        // with a line saying another office will be tried.
        if (data.KeepTry) {
                return $"No new {GdsSession.PqName(data.Gds)} in the booking after re-read.\n" +
                       $"Creating of {GdsSession.PqName(data.Gds)} in the {GdsSession.PccName(data.Gds)} {data.PqPcc} failed.\n" +
                       $"{data.Error}\n\n" +
                       $"System found rebooking options in {data.Pcc} ({pccCountry}), but failed to " +
                       $"create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqCountry}).\n" +
                       $"Keep trying to create new {GdsSession.PqName(data.Gds)} in another {GdsSession.PccName(data.Gds)}.\n\n" +
                       $"Rebook:\n{data.Rebooked.ToString(showSegments: true, showMarriages: true)}";
        }

        // Final variant, used when KeepTry is false: the ATTENTION line marks that no further
        // office will be tried.
        return $"No new {GdsSession.PqName(data.Gds)} in the booking after re-read.\n" +
               $"Creating of {GdsSession.PqName(data.Gds)} in the {GdsSession.PccName(data.Gds)} {data.PqPcc} failed.\n" +
               $"{data.Error}\n\n" +
               $"ATTENTION! System found rebooking options in {data.Pcc} ({pccCountry}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqCountry}).\n\n" +
               $"Rebook:\n{data.Rebooked.ToString(showSegments: true, showMarriages: true)}";
    }

    public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;

        // For retries the HTML comes from the base class, so the text below covers only the final
        // case.
        if (data.KeepTry) return base.ShowHtmlDetails(context, historyEvent);

        string pccCountry =
            GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc, silent: false)?.GetCountryCode(context)
            ?? string.Empty;
        string pqCountry =
            GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.PqPcc, silent: false)?.GetCountryCode(context) ??
            string.Empty;

        // Error is placed inside a pre block so that its line breaks survive in HTML.
        return
            $"No new {GdsSession.PqName(data.Gds)} in the booking after re-read.<br/>\n" +
            $"Creating of {GdsSession.PqName(data.Gds)} in the {GdsSession.PccName(data.Gds)} {data.PqPcc} failed.\n" +
            $"<pre>{data.Error}</pre>\n" +
            $"<p><b>ATTENTION!</b>  System found rebooking options in {data.Pcc} ({pccCountry}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqCountry}).</p>\n" +
            $"<p>Rebook:<br/>\n{data.Rebooked.ToString(showSegments: true, showMarriages: true, showHtml: true)}</p>";
    }


    /// <summary>
    /// Payload saved with the event; GetData restores it for every display method in this class.
    /// </summary>
    public class Data
    {
        public GdsEnum Gds { get; set; }
        public string? Pcc { get; set; }
        public string? PqPcc { get; set; }
        public bool KeepTry { get; set; }
        public GdsSegmentRebookList Rebooked { get; set; }
        public string? Error { get; set; }
    }
}
