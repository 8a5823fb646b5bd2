/*
 * Records and renders a history entry listing lower prices found through OrderReshopRQ/RS after
 * filtering by route and flight numbers. Record stores the GDS type, pcc and the priced
 * evaluations. ShowTitle reports how many were found, and the detail methods print the office
 * heading followed by the offers. DisplayNdcEvaluations groups evaluations by reshop offer id and
 * prints each group under its offer id, in plain text or with HTML line breaks.
 */
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Processor.Actions.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValueFoundAfterRouteAndBoardFiltering : HistoryItemBase
{
    #region Data members

    private const int Id = 4078;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Solve;

    #endregion

    #region Constructor

    public HistoryItemFindBetterValueFoundAfterRouteAndBoardFiltering()
        : base(Id, ItemClass)
    {
    }

    #endregion

    #region Recording

    public static void Record(DataContext context, GdsSession gdsSession, string pcc, GdsEvaluation[] prices)
    {
        // A null session is tolerated here, and Gds falls back to the enum default.
        FastRecord(context, Id, ItemClass, gdsSession, new Data
        {
            Gds = gdsSession?.GDSType ?? default,
            Pcc = pcc,
            Prices = prices
        });
    }

    #endregion

    #region Implementation of HistoryItemBase

    public class Data
    {
        public GdsEnum Gds { get; set; }
        public string Pcc { get; set; }
        public GdsEvaluation[] Prices { get; set; }
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // The count falls back to 0 when either the data or the price array is missing, so the
        // title is always produced.
        return $"Found {data?.Prices?.Length ?? 0} lower price(s) from OrderReshopRQ/RS after filtering by route and flight numbers.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Details are produced only when evaluations were stored.
        if (data?.Prices == null)
            return null;

        // A missing office or country code becomes an empty string, so the format still fills all
        // three placeholders.
        string country = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
        string gdsName = GdsSession.PccName(data?.Gds ?? default);

        StringBuilder sb = new();
        sb.AppendFormat("Lower fare found in {0} {1} ({2}).", gdsName, data.Pcc, country).AppendLine();
        sb.AppendLine().AppendLine("Found offers:");
        sb.AppendLine(DisplayNdcEvaluations(data.Prices, GdsPQ.DisplayFlags.All));
        return sb.ToString();
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data?.Prices == null)
            return null;

        string country = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
        string gdsName = GdsSession.PccName(data?.Gds ?? default);

        StringBuilder sb = new();
        sb.AppendFormat("Lower fare found in {0} {1} ({2}).", gdsName, data.Pcc, country).AppendLine("</br>");
        sb.AppendLine().AppendLine("Found offers:</br>");
        // The HTML variant passes useHtml=true, which switches both the offer headers and each
        // evaluation to their HTML forms.
        sb.AppendLine(DisplayNdcEvaluations(data.Prices, GdsPQ.DisplayFlags.All, true));
        return sb.ToString();
    }

    protected static string DisplayNdcEvaluations(System.Collections.Generic.IEnumerable<GdsEvaluation> values,
        GdsPQ.DisplayFlags options = GdsPQ.DisplayFlags.Brief, bool useHtml = false)
    {
        if (values == null) return null;

        var sb = new StringBuilder();
        // GroupBy keeps groups in the order their keys first appear, and keeps the evaluations in
        // their original order within each group.
        var groupedEvaluations = values.GroupBy(g => g.NdcReshopOfferId).ToArray();

        foreach (var item in groupedEvaluations)
        {
            // The header uses the second '|'-separated part of the key. For example, "X|123|Y"
            // gives "From OfferID=123". A null key produces no header line.
            string offerId = item.Key?.SplitToArray('|')?[1];
            if (offerId is not null)
            {
                if (useHtml)
                    sb.AppendLine($"From OfferID={offerId}</br>");
                else
                    sb.AppendLine($"From OfferID={offerId}");
            }

            foreach (GdsEvaluation p in item)
            {
                // A blank line follows every evaluation, so consecutive offers are visually
                // separated.
                sb.AppendLine(useHtml ? p.DisplayHtml(options) : p.Display(options));
                sb.AppendLine();
            }
        }

        return sb.ToString();
    }
    #endregion
}
