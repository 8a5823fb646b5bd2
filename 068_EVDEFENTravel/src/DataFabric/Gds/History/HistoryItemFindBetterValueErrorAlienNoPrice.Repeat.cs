/*
 * Records and renders a history event for the case where the reservation evaluation in the PqPcc
 * office returned no values at all. Record stores the GDS type, both office codes, the retry flag,
 * the rebooked segments and the last error in a Data payload under Id 4039. The display methods
 * fetch that payload with GetData and look up a country code for each office, using an empty
 * string when none is found. Plain-text details have a retry variant and a final variant. HTML
 * details for retries come from the base class.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValueErrorAlienNoPrice : HistoryItemBase
{
    /// <summary>
    /// Event number used both by the constructor and by Record, so that stored events are matched
    /// to this handler.
    /// </summary>
    private const int Id = 4039;
    /// <summary>
    /// Default class, which applies only when Record is called with keepTry false.
    /// </summary>
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public HistoryItemFindBetterValueErrorAlienNoPrice()
        : base(Id, ItemClass) { }

    public static HistoryEvent Record(
        DataContext context,
        GdsSession gdsSession,
        string pcc,
        string pqPcc,
        bool keepTry,
        GdsSegmentRebookList rebooked,
        string lastError)
    {
        // keepTry true stores the event as Error, and false as the Warning default; the flag is
        // also written into Data for the display methods.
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
                LastError = lastError
            });
    }

    protected override string? OnGetShortError(DataContext context, HistoryEvent historyEvent)
    {
        // With a missing payload, GdsEnum.NoSystem is passed to PccName, so the text is built
        // anyway.
        var data = GetData<Data>(historyEvent);

        return $"Rebook without {GdsSession.PccName(data?.Gds ?? GdsEnum.NoSystem)}";
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Country lookups give null without a payload, and an empty string when the office info or
        // its country code is missing.
        string? pccCountry = data != null
            ? GdsOfficeInfo.GetOfficeInfo(
                    context,
                    data.Gds,
                    data.Pcc,
                    silent: false)
                ?.GetCountryCode(context)
                ?? string.Empty
            : null;
        string? pqCountry = data != null
            ? GdsOfficeInfo.GetOfficeInfo(
                    context,
                    data.Gds,
                    data.PqPcc,
                    silent: false)
                ?.GetCountryCode(context)
                ?? string.Empty
            : null;

        // Example: with no payload this yields "<PccName(NoSystem)> '' (): Evaluation did not
        // return values in  ()."
        return $"{GdsSession.PccName(data?.Gds ?? GdsEnum.NoSystem)} '{data?.Pcc}' ({pccCountry}): Evaluation did not return values in {data?.PqPcc} ({pqCountry}).";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // A missing payload returns null, so the caller shows no details instead of a partial
        // message.
        if (data == null) return null;

        // Pcc names the office where rebooking options were found, and PqPcc the office where the
        // evaluation ran; each gets its own lookup with the same GDS.
        string pccCountry =
            GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc, silent: false)?.GetCountryCode(context)
            ?? string.Empty;
        string pqCountry =
            GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.PqPcc, silent: false)?.GetCountryCode(context) ??
            string.Empty;

        // Retry variant: LastError follows the first sentence, the ATTENTION marker is left out,
        // and a line says another office will be tried.
        if (data.KeepTry) {
                return $"Reservation evaluation in the {GdsSession.PccName(data.Gds)} {data.PqPcc} " +
                       $"did not return values.\n{data.LastError}\n\n" +
                       $"System found rebooking options in {data.Pcc} ({pccCountry}), but failed to " +
                       $"create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqCountry}).\n" +
                       $"Keep trying to create new {GdsSession.PqName(data.Gds)} in another {GdsSession.PccName(data.Gds)}.\n\n" +
                       $"Rebook:\n{data.Rebooked.ToString(showSegments: true, showMarriages: true)}";
        }

        // Final variant for KeepTry false, keeping LastError and marking the outcome with
        // ATTENTION.
        return $"Reservation evaluation in the {GdsSession.PccName(data.Gds)} {data.PqPcc} did not return values.\n" +
               $"{data.LastError}\n\n" +
               $"ATTENTION! System found rebooking options in {data.Pcc} ({pccCountry}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqCountry}).\n\n" +
               $"Rebook:\n{data.Rebooked.ToString(showSegments: true, showMarriages: true)}";
    }

    public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;

        // Retries fall back to the base class's HTML, so the HTML below is built only for the
        // final case.
        if (data.KeepTry) return base.ShowHtmlDetails(context, historyEvent);

        string pccCountry =
            GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc, silent: false)?.GetCountryCode(context)
            ?? string.Empty;
        string pqCountry =
            GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.PqPcc, silent: false)?.GetCountryCode(context) ??
            string.Empty;

        // LastError sits inside a pre block so that its line breaks stay visible in HTML.
        return $"Reservation evaluation in the {GdsSession.PccName(data.Gds)} {data.PqPcc} " +
               $"did not return values.\n" +
               $"<pre>{data.LastError}</pre>\n" +
               $"<p><b>ATTENTION!</b>  System found rebooking options in {data.Pcc} ({pccCountry}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqCountry}).</p>\n" +
               $"<p>Rebook:<br/>\n{data.Rebooked.ToString(showSegments: true, showMarriages: true, showHtml: true)}</p>";
    }


    /// <summary>
    /// Payload stored with the event; each display method here reads it back through GetData.
    /// </summary>
    public class Data
    {
        public GdsEnum Gds { get; set; }
        public string? Pcc { get; set; }
        public string? PqPcc { get; set; }
        public bool KeepTry { get; set; }
        public GdsSegmentRebookList Rebooked { get; set; }
        public string? LastError { get; set; }
    }
}
