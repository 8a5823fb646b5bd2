/*
 * Records and renders a history event for a failure to re-open the reservation in the PqPcc office
 * before creating a new stored fare for the rebooked segments. Record stores the GDS type, both
 * office codes, the retry flag, the rebooked segments and the last error in a Data payload under
 * Id 4038. The display methods read that payload through GetData and look up office country codes,
 * using empty text when a code is missing. Plain-text details have a retry variant and a final
 * variant. HTML details for retries come from the base class.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValueErrorAlienReopen : HistoryItemBase
{
    /// <summary>
    /// Event number used by both the constructor and Record, so that stored events map to this
    /// handler.
    /// </summary>
    private const int Id = 4038;
    /// <summary>
    /// Unlike the other events in this folder, the default class here is Error, and Record lowers
    /// it when keepTry is set.
    /// </summary>
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemFindBetterValueErrorAlienReopen()
        : base(Id, ItemClass) { }

    /// <summary>
    /// Data.KeepTry keeps the flag, so the display methods can choose between the retry text and
    /// the final text long after recording.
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

    protected override string? OnGetShortError(DataContext context, HistoryEvent historyEvent)
    {
        // The short text names only the PqPcc office; with no payload it reads "Reopen error in "
        // followed by nothing.
        var data = GetData<Data>(historyEvent);

        return $"Reopen error in {data?.PqPcc}";
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Only the Pcc country is resolved for the title; it is null without a payload and empty
        // when the lookup gives nothing.
        string? pccCountry = data != null
            ? GdsOfficeInfo.GetOfficeInfo(
                    context,
                    data.Gds,
                    data.Pcc,
                    silent: false)
                ?.GetCountryCode(context)
                ?? string.Empty
            : null;

        // Example: with no payload the title is "<PccName(NoSystem)> '' (): Cannot re-open
        // reservation in ."
        return $"{GdsSession.PccName(data?.Gds ?? GdsEnum.NoSystem)} '{data?.Pcc}' ({pccCountry}): Cannot re-open reservation in {data?.PqPcc}.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // A missing payload gives null details, not a partial message.
        if (data == null) return null;

        // Pcc is the office where rebooking options were found, and PqPcc the office that could
        // not be re-opened; each has its own lookup.
        string pccCountry =
            GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc, silent: false)?.GetCountryCode(context)
            ?? string.Empty;
        string pqCountry =
            GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.PqPcc, silent: false)?.GetCountryCode(context) ??
            string.Empty;

        // Retry variant: LastError follows the first sentence, there is no ATTENTION marker, and a
        // line says another office will be tried.
        if (data.KeepTry) {
                return $"Cannot re-open reservation in the {GdsSession.PccName(data.Gds)} {data.PqPcc} " +
                       $"for {GdsSession.PqName(data.Gds)} creation.\n{data.LastError}\n\n" +
                       $"System found rebooking options in {data.Pcc} ({pccCountry}), but failed to " +
                       $"create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqCountry}).\n" +
                       $"Keep trying to create new {GdsSession.PqName(data.Gds)} in another {GdsSession.PccName(data.Gds)}.\n\n" +
                       $"Rebook:\n{data.Rebooked.ToString(showSegments: true, showMarriages: true)}";
        }

        // Final variant for KeepTry false, with the ATTENTION line that marks the rebooking as not
        // carried through.
        return $"Cannot re-open reservation in the {GdsSession.PccName(data.Gds)} {data.PqPcc} " +
               $"for {GdsSession.PqName(data.Gds)} creation.\n" +
               $"{data.LastError}\n\n" +
               $"ATTENTION! System found rebooking options in {data.Pcc} ({pccCountry}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqCountry}).\n\n" +
               $"Rebook:\n{data.Rebooked.ToString(showSegments: true, showMarriages: true)}";
    }

    public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;

        // Retries fall back to the base class's HTML, so the markup below covers only the final
        // case.
        if (data.KeepTry) return base.ShowHtmlDetails(context, historyEvent);

        string pccCountry =
            GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc, silent: false)?.GetCountryCode(context)
            ?? string.Empty;
        string pqCountry =
            GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.PqPcc, silent: false)?.GetCountryCode(context) ??
            string.Empty;

        // LastError is wrapped in a pre block to keep its line breaks, and the rebook list is
        // rendered with showHtml: true.
        return $"Cannot re-open reservation in the {GdsSession.PccName(data.Gds)} {data.PqPcc} " +
               $"for {GdsSession.PqName(data.Gds)} creation.\n" +
               $"<pre>{data.LastError}</pre>\n" +
               $"<p><b>ATTENTION!</b> System found rebooking options in {data.Pcc} ({pccCountry}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqCountry}).</p>\n" +
               $"<p>Rebook:<br/>\n{data.Rebooked.ToString(showSegments: true, showMarriages: true, showHtml: true)}</p>";
    }


    /// <summary>
    /// Payload stored with the event and restored by GetData in each display method of this class.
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
