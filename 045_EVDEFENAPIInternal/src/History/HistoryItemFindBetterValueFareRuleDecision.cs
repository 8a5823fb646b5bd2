/*
 * Records, for one fare component of a stored price quote, the fare rule and a summarized refund
 * and exchange decision, and renders that record as plain text or HTML. Record packs the quote
 * tattoo, the component text, the rule, the decision, an optional error and a GDS-or-cache flag
 * into a Data payload and passes it to FastRecord with this item's Id and ItemClass. ShowTitle,
 * ShowDetails and ShowHtmlDetails read the same payload back through GetData<Data>. Both detail
 * methods emit the same sections in the same order (decision summary, rule, error, source note)
 * and skip any section whose value is absent.
 */
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.FareRule;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.API.Internal.History;

public class HistoryItemFindBetterValueFareRuleDecision : HistoryItemBase
{
    /// <summary>
    /// The same Id and ItemClass go to the base constructor and to FastRecord, so an event recorded
    /// here is later rendered by this class; the sibling items in this folder use 14113, 14115,
    /// 14116 and 14117.
    /// </summary>
    private const int Id = 14114;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemFindBetterValueFareRuleDecision()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    /// <summary>
    /// pq and fareComponent are dereferenced without checks, so they must be non-null. pqRule and
    /// generalizedDecision may be null because rendering skips their sections. A null statistic
    /// leaves Error and GdsAccessed null through the null-conditional access, so no error section
    /// or source line is shown. The component is stored as its ToString text at record time.
    /// </summary>
    public static void Record(DataContext context, GdsSessionOptimization gdsSession, GdsStoredPqBase pq, GdsFareComponent fareComponent, FareRule.FareRule pqRule, GeneralizedDecision generalizedDecision, ProcessingStatistic statistic)
    {
        FastRecord(context, Id, ItemClass, gdsSession, new Data
        {
            PqTattoo = pq.Tattoo,
            Component = fareComponent.ToString(),
            Rule = pqRule,
            Decision = generalizedDecision,
            Error = statistic?.Error,
            GdsAccessed = statistic?.GdsAccessed
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        // If the payload is missing, data is null and the interpolation yields an empty component,
        // giving "Current fare rules for component ."
        Data data = GetData<Data>(historyEvent);

        return $"Current fare rules for component {data?.Component}.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);

        // Without a payload there is nothing to list, so null is returned instead of an empty
        // string.
        if (data == null)
            return null;

        StringBuilder text = new();

        if (data.Decision != null)
        {
            text.AppendLine("Fare rule summary for booked fare (quote/ticket):");
            // Each of the four allowances (refund or exchange, before or after departure) is
            // printed as its ToHumanString text on its own labelled line.
            text.Append("Refund before departure: ").AppendLine(data.Decision.RefundBefore.ToHumanString());
            text.Append("Refund after departure: ").AppendLine(data.Decision.RefundAfter.ToHumanString());
            text.Append("Exchange before departure: ").AppendLine(data.Decision.ChangeBefore.ToHumanString());
            text.Append("Exchange after departure: ").AppendLine(data.Decision.ChangeAfter.ToHumanString());
        }

        if (data.Rule != null)
        {
            text.AppendLine("Rule:");
            // BuildText appends the rule text directly into the same builder, after the "Rule:"
            // heading.
            data.Rule.BuildText(text);
        }

        if (!string.IsNullOrEmpty(data.Error))
        {
            // The blank line sets the error apart from the rule text above it.
            text.AppendLine();
            text.AppendLine("Error:");
            text.AppendLine(data.Error);
        }

        // GdsAccessed has three states. Null omits the line, true says the GDS was queried, and
        // false says the rules came from the database cache.
        if (data.GdsAccessed.HasValue)
            text.AppendLine(data.GdsAccessed.Value
                ? "GDS queried for fare rules."
                : "Fare rules loaded from database cache.");

        return text.ToString();
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);

        if (data == null)
            return null;

        StringBuilder text = new();

        if (data.Decision != null)
        {
            text.Line("Fare rule summary for booked fare (quote/ticket):");
            TextTable table = new(null, new string[2]);
            // The same four allowances as the plain-text version are laid out as label and value
            // pairs in a table, not as separate lines.
            table.Add("Refund before departure:", data.Decision.RefundBefore.ToHumanString());
            table.Add("Refund after departure:", data.Decision.RefundAfter.ToHumanString());
            table.Add("Exchange before departure:", data.Decision.ChangeBefore.ToHumanString());
            table.Add("Exchange after departure:", data.Decision.ChangeAfter.ToHumanString());
            table.PrintHtml(text, classes: "hs-table");
        }

        if (data.Rule != null)
        {
            text.Line("Rule:");
            // The pre element keeps the line breaks and spacing that BuildText produces when the
            // text is shown as HTML.
            text.Append("<pre>");
            data.Rule.BuildText(text);
            text.Append("</pre>");
        }

        if (!string.IsNullOrEmpty(data.Error))
        {
            // This separator mirrors the blank line that the plain-text version writes before the
            // error.
            text.Line(false);
            text.Line("Error:");
            // The error is drawn in the Warning style so it stands out from the informational
            // lines.
            text.Line(data.Error, 0, HistoryHtmlStyleEnum.Warning);
        }

        if (data.GdsAccessed.HasValue)
            text.Line(data.GdsAccessed.Value
                ? "GDS queried for fare rules."
                : "Fare rules loaded from database cache.");

        return text.ToString();
    }

    /// <summary>
    /// This is the payload stored with the event. Record fills it, and each Show method reads it
    /// back.
    /// </summary>
    public class Data
    {
        public string PqTattoo { get; set; }
        public string Component { get; set; }
        public FareRule.FareRule Rule { get; set; }
        public GeneralizedDecision Decision { get; set; }
        public string Error { get; set; }
        public bool? GdsAccessed { get; set; }
    }
}
