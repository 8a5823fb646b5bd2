/*
 * Records that fare rules are unknown for an estimate option's fare component, and renders a note
 * that optimization will treat refunds and exchanges as prohibited. This is the opposite
 * assumption from the unavailable-rule item for a stored quote, which assumes everything is
 * permitted. Record stores the option's price tattoo, component text and error in Data. The text
 * and HTML renderers print the fixed assumption first and then each non-blank field.
 */
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.API.Internal.History;

public class HistoryItemFindBetterValueNoFareRuleForEvaluation : HistoryItemBase
{
    /// <summary>
    /// Id 14116 must match between the base constructor and FastRecord so stored events find this
    /// renderer.
    /// </summary>
    private const int Id = 14116;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemFindBetterValueNoFareRuleForEvaluation()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    /// <summary>
    /// Only a price tattoo string identifies the option here, so no GDS session is available.
    /// fareComponent is dereferenced and must be non-null, while priceTattoo and error may be null
    /// or blank.
    /// </summary>
    public static void Record(DataContext context, string priceTattoo, GdsFareComponent fareComponent, string error)
    {
        // The session argument to FastRecord is null because this event is not tied to a GDS
        // session.
        FastRecord(context, Id, ItemClass, null, new Data
        {
            PriceTattoo = priceTattoo,
            Component = fareComponent.ToString(),
            Error = error
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Fare Rules are unknown for the estimate option.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);

        StringBuilder text = new();
        // The assumption line does not depend on the payload, so the details still say something
        // when data is null.
        text.AppendLine("Optimization attempts will assume that all refunds and exchanges are prohibited by default.");

        if (data != null)
        {
            if (!string.IsNullOrWhiteSpace(data.PriceTattoo))
                text.Append("Option tattoo: ").AppendLine(data.PriceTattoo);

            if (!string.IsNullOrWhiteSpace(data.Component))
                text.Append("Pricing component: ").AppendLine(data.Component);

            if (!string.IsNullOrWhiteSpace(data.Error))
                text.AppendLine(data.Error);
        }

        return text.ToString();
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);

        StringBuilder text = new();
        // The HTML line puts Emphasis on "prohibited", the word that separates this case from the
        // stored-quote case, which assumes everything is permitted.
        text
            .LineStart()
            .Append("Optimization attempts will assume that all refunds and exchanges are ")
            .Text(HistoryHtmlStyleEnum.Emphasis, "prohibited")
            .Append(" by default.")
            .LineEnd();

        if (data != null)
        {
            // Each field line is written only when its value is not null, empty or whitespace, as
            // in the plain-text version.
            if (!string.IsNullOrWhiteSpace(data.PriceTattoo))
                text.LineStart()
                    .Append("Option tattoo: ")
                    .Append(data.PriceTattoo)
                    .LineEnd();

            if (!string.IsNullOrWhiteSpace(data.Component))
                text
                    .LineStart()
                    .Append("Pricing component: ")
                    .Text(HistoryHtmlStyleEnum.Bold, data.Component)
                    .LineEnd();

            // The error is shown in the Warning style.
            if (!string.IsNullOrWhiteSpace(data.Error))
                text.Line(data.Error, 0, HistoryHtmlStyleEnum.Warning);
        }

        return text.ToString();
    }

    public class Data
    {
        public string PriceTattoo { get; set; }
        public string Component { get; set; }
        public string Error { get; set; }
    }
}
