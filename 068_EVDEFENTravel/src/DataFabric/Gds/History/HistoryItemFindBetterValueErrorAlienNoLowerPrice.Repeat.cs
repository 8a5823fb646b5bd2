/*
 * Records and renders a history event for a rebooking run where the fare evaluation in the PqPcc
 * office found no fare lower than the current one. Record packs the session's GDS type, both
 * office codes, the retry flag, the rebooked segments and three money amounts into a Data payload,
 * and stores it under Id 4040. The display methods read that payload back through GetData and look
 * up each office's country code. From these they build a short error, a title, plain-text details
 * and HTML details. Details return null when no payload is found, while the title still renders
 * with empty parts.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValueErrorAlienNoLowerPrice : HistoryItemBase
{
    /// <summary>
    /// Fixed event number, passed both to the base constructor and to Record, so that stored events
    /// and this handler match; each class in this folder uses a different number.
    /// </summary>
    private const int Id = 4040;
    /// <summary>
    /// Default class, which Record uses only when keepTry is false.
    /// </summary>
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public HistoryItemFindBetterValueErrorAlienNoLowerPrice()
        : base(Id, ItemClass) { }

    /// <summary>
    /// gdsSession.GDSType is copied into Data.Gds, so the display methods can name the GDS later
    /// without a live session.
    /// </summary>
    public static HistoryEvent Record(
        DataContext context,
        GdsSession gdsSession,
        string pcc,
        string pqPcc,
        bool keepTry,
        GdsSegmentRebookList rebooked,
        MoneyValue currentTotal,
        MoneyValue receivedTotal,
        MoneyValue markup)
    {
        // keepTry true records the event as Error and false as the Warning default; the same flag
        // is kept in Data.KeepTry to choose the details text.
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
                Current = currentTotal,
                Received = receivedTotal,
                Markup = markup
            });
    }

    /// <summary>
    /// The text depends only on the GDS type; with no payload it falls back to GdsEnum.NoSystem, so
    /// PccName still receives a value.
    /// </summary>
    protected override string? OnGetShortError(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        return $"Rebook without {GdsSession.PccName(data?.Gds ?? GdsEnum.NoSystem)}";
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Each country code is null when there is no payload, and an empty string when the office
        // info or its country code is missing, so the parentheses in the title may be empty.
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

        // Example: with no payload the title becomes "<PccName(NoSystem)> '' (): Evaluation did
        // not return lower fare in  ()." because null values interpolate as empty text.
        return $"{GdsSession.PccName(data?.Gds ?? GdsEnum.NoSystem)} '{data?.Pcc}' ({pccCountry}): Evaluation did not return lower fare in {data?.PqPcc} ({pqCountry}).";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;

        // Both lookups use data.Gds with silent: false; Pcc is the office where rebooking options
        // were found, and PqPcc is the office where the evaluation ran.
        string pccCountry =
            GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc, silent: false)?.GetCountryCode(context)
            ?? string.Empty;
        string pqCountry =
            GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.PqPcc, silent: false)?.GetCountryCode(context) ??
            string.Empty;

        // Retry text: it drops the ATTENTION marker and adds a line saying another office will be
        // tried; otherwise the final text below is returned.
        if (data.KeepTry) {
                return $"Reservation evaluation in the {GdsSession.PccName(data.Gds)} {data.PqPcc} " +
                       $"did not return lower fare.\n\n" +
                       $"System found rebooking options in {data.Pcc} ({pccCountry}), but failed to " +
                       $"create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqCountry}).\n" +
                       $"Keep trying to create new {GdsSession.PqName(data.Gds)} in another {GdsSession.PccName(data.Gds)}.\n\n" +
                       $"Rebook:\n{data.Rebooked.ToString(showSegments: true, showMarriages: true)}\n\n" +
                       $"Current fare: {data.Current.ToMoneyString(MoneyStyles.ShowCurrencySymbol)}\n" +
                       $"Received fare: {data.Received.ToMoneyString(MoneyStyles.ShowCurrencySymbol)}";
        }

        return $"Reservation evaluation in the {GdsSession.PccName(data.Gds)} {data.PqPcc} did not return lower fare.\n\n" +
               $"ATTENTION! System found rebooking options in {data.Pcc} ({pccCountry}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqCountry}).\n\n" +
               $"Rebook:\n{data.Rebooked.ToString(showSegments: true, showMarriages: true)}\n\n" +
               $"Current fare: {data.Current.ToMoneyString(MoneyStyles.ShowCurrencySymbol)}\n" +
               $"Received fare: {data.Received.ToMoneyString(MoneyStyles.ShowCurrencySymbol)}";
    }

    /// <summary>
    /// HTML form of the non-retry text, with no KeepTry branch; Rebooked is rendered with showHtml:
    /// true, and paragraphs take the place of blank lines.
    /// </summary>
    public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;

        string pccCountry =
            GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc, silent: false)?.GetCountryCode(context)
            ?? string.Empty;
        string pqCountry =
            GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.PqPcc, silent: false)?.GetCountryCode(context) ??
            string.Empty;

        return $"Reservation evaluation in the {GdsSession.PccName(data.Gds)} {data.PqPcc} did not return lower fare.<br/>\n" +
               $"<p><b>ATTENTION!</b>  System found rebooking options in {data.Pcc} ({pccCountry}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqCountry}).</p>\n" +
               $"<p>Rebook:<br/>\n{data.Rebooked.ToString(showSegments: true, showMarriages: true, showHtml: true)}</p>\n" +
               $"<p>Current fare: {data.Current.ToMoneyString(MoneyStyles.ShowCurrencySymbol)}<br/>\n" +
               $"Received fare: {data.Received.ToMoneyString(MoneyStyles.ShowCurrencySymbol)}</p>";
    }


    /// <summary>
    /// Payload stored with the event and read back by GetData in each display method, so its
    /// property names form the stored shape.
    /// </summary>
    public class Data
    {
        public GdsEnum Gds { get; set; }
        public string? Pcc { get; set; }
        public string? PqPcc { get; set; }
        public bool KeepTry { get; set; }
        public GdsSegmentRebookList Rebooked { get; set; }
        public MoneyValue Current { get; set; }
        public MoneyValue Received { get; set; }
        public MoneyValue Markup { get; set; }
    }
}
