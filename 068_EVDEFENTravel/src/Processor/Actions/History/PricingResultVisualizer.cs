/*
 * Builds readable summaries of GDS pricing outcomes for a booking's history, in plain text and in
 * HTML. PricingResultVisualizer wraps one pricing result. Its async factory turns each price into
 * a PqVisualizer. Its print methods write a total line that sums GrandTotal over those prices,
 * then have each price print itself one indent level deeper, then write the result's message.
 * PricingSolutionVisualizer does the same for a pricing solution: it turns each parameter set into
 * a PricingVisualizer and heads the output with the solution's index and type. Both classes pass
 * personal-data cleanup down to every child and report whether any child changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class PricingResultVisualizer
{
    /// <summary>
    /// Each price is awaited before the next one starts, so Values keeps the order of
    /// result.Prices. A null Prices yields an empty array, not null. The three flags go unchanged
    /// to every PqVisualizer.
    /// </summary>
    public static async Task<PricingResultVisualizer> CreateAsync(DataContext context, GdsBooking book, GdsPricingResult result, CancellationToken ct, bool withBrandCode = false, bool markMatchedBrands = false, bool showRequiredBaggage = false)
    {
        var tmp = new List<PqVisualizer>();

        if (result.Prices != null)
        {
            foreach(var evaluation in result.Prices)
                tmp.Add(await PqVisualizer.CreateAsync(context, book, evaluation, ct, withBrandCode, markMatchedBrands, showRequiredBaggage));
        }

        return new PricingResultVisualizer
        {
            Priced = result.Priced,
            Values = tmp.ToArray(),
            Message = result.Message
        };
    }

    public DateTime? Priced { get; set; }
    public PqVisualizer[] Values { get; set; }
    public string Message { get; set; }

    /// <summary>
    /// Indentation is four spaces per level, and level 0 prepends nothing. For example, indentLevel
    /// 1 puts four spaces before the total line, and each PqVisualizer then prints at level 2.
    /// </summary>
    public void Print(GdsEnum gds, GdsPQ.DisplayFlags options, StringBuilder sb, int indentLevel = 0)
    {
        if (Values is {Length: > 0})
        {
            // Distinct Pcc values of all prices are joined with ", ". Two prices from the same Pcc
            // show it only once.
            string cities = string.Join(", ", Values.Select(x => x.Pcc).Distinct());                    
            
            if (indentLevel > 0) sb.Append(' ', (indentLevel*4));
            // The date appears only when Priced holds a real value. DateTime.MinValue and MaxValue
            // count as no date, so the wording without "on" is used.
            sb.AppendLine(Priced.HasValue && Priced.Value != DateTime.MinValue && Priced.Value != DateTime.MaxValue
                ? $"The total amount of the reservation calculated on {Priced.Value.Date.ToSmartStringUtc()} at {cities} is {Values.Sum(v => v.GrandTotal).ToMoneyString()}." 
                : $"The total amount of the reservation calculated at {cities} is {Values.Sum(v => v.GrandTotal).ToMoneyString()}.");
            
            foreach (var pqVisualizer in Values)
            {
                sb.AppendLine();
                pqVisualizer.Print(gds, options, sb, indentLevel + 1);
            }
        }
        else
        {
            // "No prices." sits one level deeper than the header would. At level 0 it gets four
            // spaces.
            sb.Append(' ', (indentLevel + 1)*4);
            sb.AppendLine("No prices.");
        }
        
        // The message is printed after either branch, separated by a blank line, and at the
        // caller's own indent.
        if (Message != null)
        {
            sb.AppendLine();

            if (indentLevel > 0) sb.Append(' ', (indentLevel*4));
            sb.AppendLine(Message);
        }
    }

    public void PrintHtml(GdsEnum gds, GdsPQ.DisplayFlags options, StringBuilder sb, int indentLevel = 0)
    {
        if (Values is {Length: > 0})
        {
            string cities = string.Join(", ", Values.Select(x => x.Pcc).Distinct());     
            
            // Unlike the text form, the heading paragraph opens at indent 0 whatever indentLevel
            // is. Any non-null Priced is shown, including MinValue or MaxValue.
            HistoryHtmlStringBuilderHelper.ParagraphStart(sb, 0)
                .Append("The total amount of the reservation calculated");
            if (Priced is not null) sb.Append(" on ").Append(Priced.Value.Date.ToSmartStringUtc());
            sb.Append(" at ").Append(cities).Append(" is ");
                
            HistoryHtmlStringBuilderHelper.ParagraphEnd(sb.Append(Values.Sum(v => v.GrandTotal).ToMoneyString()).Append('.'));
            
            foreach (var pqVisualizer in Values)
            {
                // Children use their Print method with true as the extra argument. No blank line
                // is added between them, unlike the text form.
                pqVisualizer.Print(gds, options, sb, indentLevel + 1, true);
            }
        }
        else
        {
            HistoryHtmlStringBuilderHelper.Paragraph(sb, "No prices.", indentLevel);
        }
        
        if (Message != null)
        {
            HistoryHtmlStringBuilderHelper.Paragraph(sb, Message, indentLevel);
        }
    }

    /// <summary>
    /// The caller supplies the destroyed list. Each child's cleanup is awaited in turn, not
    /// concurrently.
    /// </summary>
    public async Task<bool> CleanupPersonalDataAsync(DataContext context, List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        var result = false;
        foreach (var visualizer in Values)
        {
            // Every visualizer is cleaned; the result is true if at least one reported a change.
            // Values must not be null here: a result built with no Prices gets an empty array,
            // but one built through the property setter may not.
            result |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct);
        }

        return result;
    }
}

public class PricingSolutionVisualizer
{
    public static async Task<PricingSolutionVisualizer> CreateAsync(
        DataContext context, GdsBooking book, GdsPricingSolution pricingSolution, CancellationToken ct)
    {
        List<PricingVisualizer> pricingVisualizers = [];
        
        if (pricingSolution.PricingParameters != null)
        {
            foreach (var pricing in pricingSolution.PricingParameters)
                pricingVisualizers.Add(await PricingVisualizer.CreateAsync(context, book, pricing, ct));
        }

        // An empty list becomes null. This makes Print and PrintHtml treat empty parameters the
        // same as missing ones, with the "has not pricing parameters" line.
        if (pricingVisualizers.Count == 0) pricingVisualizers = null;

        return new PricingSolutionVisualizer
        {
            Index = pricingSolution.Index,
            SType = pricingSolution.SolutionType,
            Pricings = pricingVisualizers?.ToArray()
        };
    }

    public GdsPricingSolutionTypeEnum SType { get; set; }
    public long Index { get; set; }
    public PricingVisualizer[] Pricings { get; set; }

    /// <summary>
    /// The header sentence depends on SType. In the text form, Unknown ends the line without any
    /// suffix.
    /// </summary>
    public void Print(GdsEnum gds, StringBuilder sb, int indentLevel)
    {
        if (Pricings == null)
        {
            if (indentLevel > 0) sb.Append(' ', (indentLevel*4));
            sb.Append("Pricing solution #").Append(Index).AppendLine(" has not pricing parameters.");
        }
        else
        {
            if (indentLevel > 0) sb.Append(' ', (indentLevel*4));
            sb.Append("Pricing solution #").Append(Index);
            
            switch (SType)
            {
                case GdsPricingSolutionTypeEnum.Unknown: sb.AppendLine(); break;
                case GdsPricingSolutionTypeEnum.Actual: sb.AppendLine(" to obtain the current cost."); break;
                case GdsPricingSolutionTypeEnum.Tomorrow: sb.AppendLine(" for getting tomorrow's value.");  break;
                case GdsPricingSolutionTypeEnum.Published: sb.AppendLine(" for valuation at published rates."); break;
                case GdsPricingSolutionTypeEnum.Evaluation: sb.AppendLine(" to estimate the cost of the booking."); break;
                case GdsPricingSolutionTypeEnum.Lowest: sb.AppendLine(" for the theoretically lowest booking cost."); break;
                // Any SType outside the six listed values throws ArgumentOutOfRangeException. A
                // new enum member therefore needs a case here and in PrintHtml, or printing that
                // solution fails.
                default: throw new ArgumentOutOfRangeException();
            }
            
            foreach (var pricing in Pricings)
            {
                sb.AppendLine();
                pricing.Print(gds, sb, indentLevel + 1);
            }
        }
    }

    public void PrintHtml(GdsEnum gds, StringBuilder sb, int indentLevel)
    {
        if (Pricings == null)
        {
            // The whole "no parameters" sentence is wrapped in one paragraph at the caller's
            // indent.
            HistoryHtmlStringBuilderHelper.ParagraphEnd(HistoryHtmlStringBuilderHelper.ParagraphStart(sb, indentLevel)
                .Append("Pricing solution #").Append(Index).Append(" has not pricing parameters."));
        }
        else
        {
            HistoryHtmlStringBuilderHelper.ParagraphStart(sb, indentLevel).Append("Pricing solution #").Append(Index);
            
            switch (SType)
            {
                // Unknown adds no suffix. The paragraph opened above is closed after the switch
                // for every handled type.
                case GdsPricingSolutionTypeEnum.Unknown: break;
                case GdsPricingSolutionTypeEnum.Actual: sb.Append(" to obtain the current cost."); break;
                case GdsPricingSolutionTypeEnum.Tomorrow: sb.Append(" for getting tomorrow's value.");  break;
                case GdsPricingSolutionTypeEnum.Published: sb.Append(" for valuation at published rates."); break;
                case GdsPricingSolutionTypeEnum.Evaluation: sb.Append(" to estimate the cost of the booking."); break;
                case GdsPricingSolutionTypeEnum.Lowest: sb.Append(" for the theoretically lowest booking cost."); break;
                default: throw new ArgumentOutOfRangeException();
            }
            HistoryHtmlStringBuilderHelper.ParagraphEnd(sb);
            
            foreach (var pricing in Pricings)
            {
                // HTML children follow directly with no separator, one level deeper than the
                // heading.
                pricing.PrintHtml(gds, sb, indentLevel+1);
            }
        }
    }
    
    public async Task<bool> CleanupPersonalDataAsync(DataContext context, List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        // A solution with no pricings reports no change and touches nothing. Otherwise each
        // pricing is cleaned in order, and the result is true if any one of them returned true.
        if (Pricings == null) return false;
        bool result = false;
        foreach (var pricing in Pricings)
        {
            result |= await pricing.CleanupPersonalDataAsync(context, destroyed, ct);
        }

        return result;
    }
}
