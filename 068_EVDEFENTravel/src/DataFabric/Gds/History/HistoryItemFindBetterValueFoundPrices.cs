/*
 * Records and renders the informational history entry for a lower price option, with the suggested
 * rebookings and the profit it would bring. Record and RecordAsync build the same Data: the GDS
 * type, the new and old pcc, the rebook list, the priced evaluations and the profit. Only the
 * async one takes a cancellation token. ShowTitle reports the profit. ShowDetails and
 * ShowHtmlDetails choose one of three headings, then print the suggested changes and the found
 * prices. The text and HTML paths differ only in the arguments passed to the rebook list and to
 * the price display.
 */
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValueFoundPrices : HistoryItemBase
{
    #region Data members

    private const int Id = 4076;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    #endregion

    #region Constructor

    public HistoryItemFindBetterValueFoundPrices()
        : base(Id, ItemClass)
    {
    }

    #endregion

    #region Recording

    public static void Record(DataContext context, GdsSession gdsSession, string pcc, GdsEvaluation[] prices, string oldPcc, GdsSegmentRebookList rebooked, MoneyValue profit)
    {
        // Both record paths tolerate a null session by storing the default GDS value.
        FastRecord(context, Id, ItemClass, gdsSession, new Data
        {
            Gds = gdsSession?.GDSType ?? default,
            Pcc = pcc,
            OldPcc = oldPcc,
            Rebooked = rebooked,
            Prices = prices,
            Profit = profit
        });
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pcc, GdsEvaluation[] prices, string oldPcc, GdsSegmentRebookList rebooked, MoneyValue profit, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            Gds = gdsSession?.GDSType ?? default,
            Pcc = pcc,
            OldPcc = oldPcc,
            Rebooked = rebooked,
            Prices = prices,
            Profit = profit
        }, ct: ct);
    }

    #endregion

    #region Implementation of HistoryItemBase

    public class Data
    {
        public GdsEnum Gds { get; set; }
        public string Pcc { get; set; }
        public string OldPcc { get; set; }
        public GdsSegmentRebookList Rebooked { get; set; }
        public GdsEvaluation[] Prices { get; set; }
        public MoneyValue Profit { get; set; }
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Profit is formatted with the ISO money style.
        return $"Found a lower price option. Possible profit is {data?.Profit.ToMoneyString(MoneyStyles.Iso)}.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;

        string country = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
        // The old office's country is looked up separately, because it is shown only when the
        // pricing office changes.
        string oldCountry = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.OldPcc)?.GetCountryCode(context) ?? string.Empty;
        // A segment counts as a rebook only when its new booking class is non-blank and differs
        // from the old one. For example, Y→B counts, while Y→Y or Y→"" does not.
        bool isRebook = data.Rebooked.Any(sr => sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew));

        string gdsName = GdsSession.PccName(data.Gds);

        StringBuilder sb = new();
        // The checks run in order: a rebook wins first, then an unchanged office gives "Lower fare
        // found", and otherwise the message names both the old and the new office with their
        // countries.
        if (isRebook)
            sb.AppendFormat("Rebooking attempt at {0} {1} ({2}).", gdsName, data.Pcc, country).AppendLine();
        else if (data.OldPcc == data.Pcc)
            sb.AppendFormat("Lower fare found in {0} {1} ({2}).", gdsName, data.Pcc, country).AppendLine();
        else
            sb.AppendFormat("The pricing {0} changes from {1} ({2}) to {3} ({4}) as a lower price is found there.", gdsName, data.OldPcc, oldCountry, data.Pcc, country).AppendLine();
        sb.AppendLine("Suggested changes:");
        // The two flags are passed to the rebook list's own formatter, and the HTML path passes
        // four arguments instead.
        sb.AppendLine(data.Rebooked.ToString(true, true));
        sb.AppendLine().AppendLine("Found prices:");
        sb.AppendLine(GdsPqHelper.Display(data.Prices, GdsPQ.DisplayFlags.All));
        return sb.ToString();
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;

        string country = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
        string oldCountry = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.OldPcc)?.GetCountryCode(context) ?? string.Empty;
        bool isRebook = data.Rebooked.Any(sr => sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew));

        string gdsName = GdsSession.PccName(data?.Gds ?? default);

        StringBuilder sb = new();
        if (isRebook)
            sb.AppendFormat("Rebooking attempt at {0} {1} ({2}).", gdsName, data.Pcc, country).AppendLine("</br>");
        else if (data.OldPcc == data.Pcc)
            sb.AppendFormat("Lower fare found in {0} {1} ({2}).", gdsName, data.Pcc, country).AppendLine("</br>");
        else
            sb.AppendFormat("The pricing {0} changes from {1} ({2}) to {3} ({4}) as a lower price is found there.", gdsName, data.OldPcc, oldCountry, data.Pcc, country).AppendLine("</br>");
        sb.AppendLine("Suggested changes:</br>");
        sb.AppendLine(data.Rebooked.ToString(true, true, false, true));
        sb.AppendLine().AppendLine("Found prices:</br>");
        // The trailing true selects the HTML form of the price display.
        sb.AppendLine(GdsPqHelper.Display(data.Prices, GdsPQ.DisplayFlags.All, true));
        return sb.ToString();
    }

    #endregion
}
