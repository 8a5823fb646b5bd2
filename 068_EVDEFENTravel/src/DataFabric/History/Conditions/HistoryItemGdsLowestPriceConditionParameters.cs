/*
 * Records and renders a history event describing one lowest-fare check in a single PCC: the
 * pricing solution tried, the pricing results returned and any session error. RecordAsync turns
 * the solution and each result into visualizer snapshots tied to the booking, and stores them with
 * the office id and its country code. The display methods read that data back; when it has no
 * Solution snapshot they fall back to the obsolete raw pricing fields (text) or to the base
 * rendering (HTML). CleanupPersonalDataAsync asks each snapshot to strip destroyed passenger data
 * and saves the event only if something changed.
 */
using System.Text;
using BelbeRix.HtmlHistory;
using EVDEFEN.Travel.Processor.Actions.History;
using BrivoLio.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric.History.Conditions;

public class HistoryItemGdsLowestPriceConditionParameters : EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase
{
    private const Int32 Id = 5024;

    private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemGdsLowestPriceConditionParameters()
        : base(Id, ItemClass)
    {
    }

    public static async Task RecordAsync(DataContext context, GdsSession gdsSession, Processor.Conditions.GdsLowestPriceCondition condition,
                                         GdsOfficeInfo office, GdsBooking book, GdsPricingSolution pricingSolution, GdsPricingResult[] pricingResults,
                                         String sessionError, CancellationToken ct)
    {
        // Results are built one at a time in input order, and each is awaited before the next one
        // starts.
        var results = new List<PricingResultVisualizer>();
        foreach (var pricingResult in pricingResults)
        {
            results.Add(await PricingResultVisualizer.CreateAsync(context, book, pricingResult, ct));
        }

        // An empty result list is stored as null, so such an event shows "Cannot get lowest
        // value." instead of a summed total.
        if (results.Count == 0)
            results = null;

        FastRecord(context,
                   eventNumber: Id,
                   eventClass: String.IsNullOrWhiteSpace(sessionError) ? ItemClass : WorkHistoryItemClassEnum.Error,
                   gdsSession: gdsSession,
                   new Data()
        {
            ConditionId = condition.Id,
            Gds = gdsSession.GDSType,
            Pcc = office.OfficeId,
            PccCountry = await office.GetCountryCodeAsync(context, ct).ConfigureAwait(false),
            SessionError = sessionError,
            Solution = await PricingSolutionVisualizer.CreateAsync(context, book, pricingSolution, ct),
            Results = results?.ToArray(),
        });
    }

    #region UI

    public override String ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
    {
        // Without readable data the PCC is shown as ***, and the country code is added in
        // parentheses only when it was resolved.
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return "Checking for potentially lowest possible fare in PCC ***.";

        if (data.PccCountry == null)
            return $"Checking for potentially lowest possible fare in {GdsSession.PccName(data.Gds)} {data.Pcc}.";

        return $"Checking for potentially lowest possible fare in {GdsSession.PccName(data.Gds)} {data.Pcc} ({data.PccCountry}).";
    }

    public override String ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        // Data without a Solution snapshot is rendered from the obsolete fields by
        // ShowDetailsOldFormat.
        if (data.Solution == null)
            return ShowDetailsOldFormat(context, data);

        var sb = new StringBuilder();
        if (data.Results == null)
        {
            sb.AppendLine("Cannot get lowest value.");
        }
        else
        {
            // Adds the GrandTotal of every value in every result, and a result whose Values is
            // null contributes MoneyValue.Empty; for example, two results whose values total 120
            // and 80 print 200.
            var lowestValue = data.Results
                .Sum(x => x.Values?.Sum(y => y.GrandTotal) ?? MoneyValue.Empty)
                ;

            sb.Append("Lowest total: ")
                .AppendLine(lowestValue?.ToMoneyString(MoneyStyles.RoundDecimalsInAmount | MoneyStyles.ShowCurrency));
        }

        sb.AppendLine()
            .AppendLine("The following pricing solution was used in the evaluation:");
        // The solution is printed at nesting level 0, and each result below it is printed in brief
        // form after a blank line.
        data.Solution.Print(data.Gds, sb, 0);

        if (data.Results?.Length > 0)
        {
            foreach (var result in data.Results)
            {
                sb.AppendLine();
                result.Print(data.Gds, GdsPQ.DisplayFlags.Brief, sb, 0);
            }
        }

        // The session error is appended after the results, whichever class the event was recorded
        // with.
        if (data.SessionError != null)
            sb.AppendLine().AppendLine(data.SessionError);

        return sb.ToString();
    }

    /// <summary>
    /// Reloads the booking from the stored GDS, PNR and booking date so that the obsolete
    /// PricingSolution can be printed against it; prices are totalled in the solution's currency
    /// code.
    /// </summary>
    private static String ShowDetailsOldFormat(DataContext context, Data data)
    {
        var book = GdsBooking.GetBooking(context, data.Gds, data.Pnr, data.BookDate);
        String resultStr;
        // With no obsolete results the session error follows the solution text; in the other
        // branch the session error is not included.
        if (data.PricingResults == null || data.PricingResults.Length == 0)
        {
            resultStr = "Pricing solution:\n" + data.PricingSolution.ToString(false, context, book)
                        + "\nCannot get lowest value.\n"
                        + data.SessionError;
        }
        else
        {
            var lowestValue = data.PricingResults
                .Sum(x => x.Prices?.Sum(y => y.GrandTotal(context, data.PricingSolution.CurrencyCode)) ?? MoneyValue.Empty);

            resultStr = String.Format("Lowest total: {0}\nPricing solution:\n{1}\nPricing result:\n{2}",
                lowestValue?.ToMoneyString(MoneyStyles.ShowCurrency),
                data.PricingSolution.ToString(false, context, book),
                String.Join("\r\n", data.PricingResults.Select(p => p.ToString())));
        }
        return resultStr;
    }

    public override String ShowHtmlDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        // HTML for data without a Solution snapshot is left to the base class rather than to the
        // obsolete-field path used in ShowDetails.
        if (data.Solution == null)
            return base.ShowHtmlDetails(context, historyEvent);

        var sb = new StringBuilder();
        if (data.Results == null)
        {
            sb.Paragraph("Cannot get lowest value.");
        }
        else
        {
            var lowestValue = data.Results
                .Sum(x => x.Values?.Sum(y => y.GrandTotal) ?? MoneyValue.Empty);

            sb.ParagraphStart(0).Append("Lowest total: ")
                .Append(lowestValue?.ToMoneyString(MoneyStyles.ShowCurrency
                                                   | MoneyStyles.RoundDecimalsInAmount))
                .ParagraphEnd();
        }

        sb.Paragraph("The following pricing parameters was used in the evaluation:");
        data.Solution.PrintHtml(data.Gds, sb, 1);

        if (data.Results?.Length > 0)
        {
            // The heading is singular for exactly one result and plural otherwise, and the results
            // are nested at level 1 under it.
            sb.Paragraph(data.Results.Length == 1 ? "Pricing result:" : "Pricing results:");

            foreach (var result in data.Results)
            {
                result.PrintHtml(data.Gds, GdsPQ.DisplayFlags.Brief, sb, 1);
            }
        }

        if (data.SessionError != null)
            sb.Paragraph(data.SessionError, 0, HistoryHtmlStyleEnum.Error);

        return sb.ToString();
    }

    #endregion UI

    #region Data Cleanup

    public override async Task<Boolean> CleanupPersonalDataAsync(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent, List<EVDEFEN.Processor.DestroyedPaxData> destroyed, CancellationToken ct)
    {
        // Events whose data is not this Data type are left untouched and reported as unchanged.
        if (historyEvent.Data is not Data data)
            return false;

        // Cleans the solution and every result, and saves the event only when at least one
        // snapshot reports a change.
        var changed = false;
        if (data.Solution != null && await data.Solution.CleanupPersonalDataAsync(context, destroyed, ct))
            changed = true;

        if (data.Results != null)
        {
            // Every result is cleaned, even after an earlier one has reported a change, because
            // the loop does not stop early.
            foreach (var visualizer in data.Results)
            {
                if (await visualizer.CleanupPersonalDataAsync(context, destroyed, ct))
                    changed = true;
            }
        }

        if (!changed)
            return false;

        return await historyEvent.SaveAsync(context, false, ct);
    }

    #endregion Data Cleanup

    /// <summary>
    /// Hides the base Data type so that GetData&lt;Data&gt; and the type check in cleanup read this
    /// shape; the Obsolete members are still read by the old-format display path.
    /// </summary>
    public new class Data : EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase.DataBase
    {
        public GdsEnum Gds { get; set; }

        [Obsolete("Use compact version data")]
        public String Pnr { get; set; }

        [Obsolete("Use compact version data")]
        public Nullable<DateTime> BookDate { get; set; }

        public String Pcc { get; set; }
        public String PccCountry { get; set; }

        [Obsolete("Use compact version data")]
        public GdsPricingSolution PricingSolution { get; set; }
        [Obsolete("Use compact version data")]
        public GdsPricingResult[] PricingResults { get; set; }

        public String SessionError { get; set; }

        public PricingSolutionVisualizer Solution { get; set; }
        public PricingResultVisualizer[] Results { get; set; }
    }
}
