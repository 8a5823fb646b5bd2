/*
 * Turns a GDS evaluation result into a set of PqVisualizer entries, along with the pricing time, a
 * message and an error code, and writes them out as indented plain text or HTML history. It can
 * also strip personal data from each entry. Values is filled only by CreateAsync, because the
 * parameterless constructor leaves it null. Print and PrintHtml follow the same order: first a
 * total line that sums GrandTotal and lists the distinct Pcc values, then each entry one indent
 * level deeper. The error line appears only when there are no entries.
 */
using System.Text;
using BrivoLio;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using static EVDEFEN.Travel.DataFabric.GdsPQ;

namespace EVDEFEN.Travel.Processor.Actions.History;

/// <summary>
/// Evaluation result for visualization.
/// </summary>
public class EvaluationResultVisualizer
{
    public EvaluationResultVisualizer() { }

    /// <summary>
    /// Evaluations are converted one at a time, each awaited before the next starts, so Values
    /// keeps the order of the result. A null result or null Values gives an empty array, a null
    /// Message and NoSpecificError.
    /// </summary>
    public static async Task<EvaluationResultVisualizer> CreateAsync(DataContext context , GdsBooking book, GdsEvaluationResult result, DateTime? pricedDateTime, CancellationToken ct, bool withBrandCode = false, bool markMatchedBrands = false, bool showRequiredBaggage = false)
    {
        var values = new List<PqVisualizer>();
        if (result?.Values != null)
        {
            foreach (GdsEvaluation evaluation in result.Values)
            {
                values.Add(await PqVisualizer.CreateAsync(context , book, evaluation, ct, withBrandCode, markMatchedBrands, showRequiredBaggage).ConfigureAwait(false));
            }
        }

        return new EvaluationResultVisualizer()
        {
            Priced = pricedDateTime,
            Values = values.ToArray(),
            Message = result?.Message,
            ExtError=result?.ExtError ?? GdsErrorEnum.NoSpecificError
        };
    }

    public DateTime? Priced { get; set; }

    public GdsErrorEnum ExtError { get; set; } = GdsErrorEnum.NoSpecificError;
    public PqVisualizer[] Values { get; set; }

    public string Message { get; set; }

    public void Print(GdsEnum gds, GdsPQ.DisplayFlags options, StringBuilder sb, int indentLevel = 0)
    {
        // This pattern is false for both a null and an empty array, so either case falls through
        // to the error branch.
        if (Values is { Length: > 0 })
        {
            // Duplicate Pcc values are listed once, so entries with A, B, A give "A, B".
            string cltxt = string.Join(", ", Values.Select(x => x.Pcc).Distinct());
            // Indentation is four spaces per level, and level 0 adds none.
            if (indentLevel > 0) sb.Append(' ', indentLevel * 4);

            // Only the date part of Priced is shown, and its time of day is dropped.
            sb.AppendLine(Priced == null
                ? $"The total amount of the reservation calculated at {cltxt} is {Values.Sum(v => v.GrandTotal).ToMoneyString()}."
                : $"The total amount of the reservation calculated on {Priced.Value.Date.ToSmartString()} at {cltxt} is {Values.Sum(v => v.GrandTotal).ToMoneyString()}.");

            foreach (var pq in Values)
            {
                // A blank line comes before every entry, including the first.
                sb.AppendLine();
                pq.Print(gds , options, sb, indentLevel + 1);
            }
        }
        else if (ExtError != GdsErrorEnum.NoSpecificError)
            sb.AppendLine($"Internal evaluation error state: {ExtError.ToHumanString()}.");

        // Message is written whichever branch above ran.
        if (Message != null)
        {
            sb.AppendLine();
            if (indentLevel > 0) sb.Append(' ', indentLevel * 4);
            sb.AppendLine(Message);
        }
    }

    public void PrintHtml(GdsEnum gds, GdsPQ.DisplayFlags options, StringBuilder sb, int indentLevel = 0)
    {
        if (Values is { Length: > 0 })
        {
            string cltxt = string.Join(", ", Values.Select(x => x.Pcc).Distinct());

            sb.Line(Priced == null
                ? $"The total amount of the reservation calculated at {cltxt} is {Values.Sum(v => v.GrandTotal).ToMoneyString()}."
                : $"The total amount of the reservation calculated on {Priced.Value.Date.ToSmartString()} at {cltxt} is {Values.Sum(v => v.GrandTotal).ToMoneyString()}.", indentLevel);

            foreach (var pq in Values)
            {
                // This calls the same entry Print as the text path, with an extra true argument
                // and no blank line between entries.
                pq.Print(gds, options, sb, indentLevel + 1, true);
            }
        }
        else if (ExtError != GdsErrorEnum.NoSpecificError)
            sb.LineStart(0).Append("Internal evaluation error state: ").Text(HistoryHtmlStyleEnum.Bold, ExtError.ToHumanString()).Append('.').LineEnd();

        if (Message!= null)
        {
            sb.Paragraph(Message,indentLevel);
        }
    }

    /// <summary>
    /// Stops and returns false at the first entry whose cleanup fails, so later entries are not
    /// processed. A null Values counts as success.
    /// </summary>
    public async Task<bool> CleanupPersonalDataAsync(DataContext context, List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        if (Values == null) return true;
        foreach (var v in Values)
        {
            if(!await v.CleanupPersonalDataAsync(context,destroyed,ct).ConfigureAwait(false))
                return false;
        }

        return true;
    }
}
