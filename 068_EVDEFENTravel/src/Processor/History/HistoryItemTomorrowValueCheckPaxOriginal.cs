/*
 * Records and renders a history entry for one passenger in which a tomorrow-value condition
 * compares the original passenger value with tomorrow's predicted value. RecordAsync turns each
 * GdsPQ quote into a PqVisualizer. It stores the quotes, together with the condition's threshold,
 * direction and currency, in a Data payload and writes it through FastRecordAsync. ShowTitle and
 * ShowDetails read that payload back with GetData to build the title and a text report.
 * CleanupPersonalDataAsync rewrites the stored passenger name and the passengers inside each
 * visualizer, then saves the event again.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.Processor.History;

/// <summary>
/// When process condition for PAX value t+n and the results pass the check.
/// </summary>
public class HistoryItemTomorrowValueCheckPaxOriginal : HistoryItemConditionBase
{
    private const int Id = 5339;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemTomorrowValueCheckPaxOriginal() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Payload stored with the event. RecordAsync fills only Originals and Tomorrows, but
    /// ShowDetails switches to the legacy GdsPQ layout whenever either obsolete array is present.
    /// </summary>
    public class Data : HistoryItemConditionBase.DataBase
    {
        public required string PaxName { get;set; }
        [Obsolete("Use Originals")]
        public GdsPQ[]? OriginalValues { get; set; }
        [Obsolete("Use Tomorrows")]
        public GdsPQ[]? TomorrowValues { get; set; }
        public GdsEnum Gds { get; set; }
        public PqVisualizer[]? Originals { get;set; }
        public PqVisualizer[]? Tomorrows { get; set; }
        public required string Currency { get; set; }
        /// <summary>
        /// Threshold text as stored on the condition; ShowDetails parses it with
        /// ThresholdClass.CheckThreshold and formats it in Currency.
        /// </summary>
        public required string Threshold { get; set; }
        public IncreaseDecreaseEnum IncreaseDecrease { get; set; }
    }

    public static async Task RecordAsync(DataContext context, TomorrowValueCondition condition, GdsBooking book, string currency, IEnumerable<GdsPQ>? originalValues, IEnumerable<GdsPQ>? tomorrowValues, GdsPassenger pax, CancellationToken ct)
    {
        // A null input stays null, so the report prints "unknown."; an empty input gives an empty
        // array, which reports a zero total and no quote blocks.
        List<PqVisualizer>? original = null;

        if (originalValues != null)
        {
            original = new List<PqVisualizer>();
            // Quotes are converted one at a time in input order, so the report lists them in the
            // same order.
            foreach (var pq in originalValues)
            {
                original.Add(await PqVisualizer.CreateAsync(context, book, pq, ct));
            }
        }

        List<PqVisualizer>? tomorrow = null;

        if (tomorrowValues != null)
        {
            tomorrow = new List<PqVisualizer>();
            foreach (var pq in tomorrowValues)
            {
                tomorrow.Add(await PqVisualizer.CreateAsync(context, book, pq, ct));
            }
        }

        // Condition id, direction and threshold are copied into the payload, so ShowDetails can
        // render from the stored data and the context alone.
        await FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Info, null, new Data()
        {
            ConditionId = condition.Id,
            Gds = book.GdsType,
            Currency = currency,
            Originals = original?.ToArray(),
            Tomorrows = tomorrow?.ToArray(),
            IncreaseDecrease = condition.IncreaseDecrease,
            Threshold = condition.Threshold,
            PaxName = pax.FullName
        }, ct);
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // Without a payload or a name, the title leaves out the name and the trailing period.
        return data is { PaxName: not null } ? $"Check tomorrow's passenger value prediction for {data.PaxName}." : "Check tomorrow's passenger value prediction";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        if (data == null) return null;

        #pragma warning disable SYSLIB1045
        // Parses the stored threshold text into thresholdClass, which is then formatted in the
        // record's currency.
        ThresholdClass.CheckThreshold(data.Threshold, out var thresholdClass);
        #pragma warning restore SYSLIB1045
        var threshold = thresholdClass.ToString(data.Currency);

        // Legacy layout: GdsPQ totals are computed here through GrandTotal with the context and
        // the stored currency, whereas PqVisualizer exposes GrandTotal as a property.
        if (data.OriginalValues != null || data.TomorrowValues != null)
        {
            return $"""
                    Check if passenger value will {data.IncreaseDecrease.ToString().ToLowerInvariant()} by at least {threshold}.
                    Original passenger value is {data.OriginalValues?.Sum(p => p.GrandTotal(context, data.Currency)).ToMoneyString() ?? "unknown"}.
                    {(data.OriginalValues == null ? null : GdsPqHelper.Display(data.OriginalValues, GdsPQ.DisplayFlags.Pricing))}

                    Tomorrow's passenger value is {data.TomorrowValues?.Sum(p => p.GrandTotal(context, data.Currency)).ToMoneyString() ?? "unknown"}.
                    {(data.TomorrowValues == null ? null : GdsPqHelper.Display(data.TomorrowValues, GdsPQ.DisplayFlags.Pricing))}
                    """;
        }

        var h = new StringBuilder();
        
        h.Append("The condition is satisfied when a passenger cost ")
            .Append(data.IncreaseDecrease == IncreaseDecreaseEnum.Increase ? "increases" : "decreases")
            .Append(" by at least ")
            .Append(threshold)
            .AppendLine(".")
            .AppendLine();
        
        h.Append("Original passenger value is ");

        if (data.Originals != null)
        {
            // The headline is the sum of all quote totals; for example, quotes of 120.00 and 80.50
            // give 200.50.
            h.Append(data.Originals.Sum(p => p.GrandTotal)
                    .ToMoneyString())
                .AppendLine(".");
            for (int i = 0; i < data.Originals.Length; i++)
            {
                // A 70-dash rule goes between quotes and not before the first, so three quotes
                // print two rules.
                if (i > 0) h.AppendLine().Append('-', 70).AppendLine();
                var pqVisualizer = data.Originals[i];
                // Each quote prints its pricing details straight into the shared builder, using
                // the record's GDS.
                pqVisualizer.Print(data.Gds, GdsPQ.DisplayFlags.Pricing, h, 1);
            }
        }
        else
        {
            h.AppendLine("unknown.");
        }

        h.AppendLine();

        h.Append("Tomorrow's passenger value is ");

        // Same layout as the original block, so the two values read side by side.
        if (data.Tomorrows != null)
        {
            h.Append(data.Tomorrows.Sum(p => p.GrandTotal)
                .ToMoneyString())
                .AppendLine(".");
            for (int i = 0; i < data.Tomorrows.Length; i++)
            {
                if (i > 0) h.AppendLine().Append('-', 70).AppendLine();
                var pqVisualizer = data.Tomorrows[i];
                pqVisualizer.Print(data.Gds, GdsPQ.DisplayFlags.Pricing, h, 1);
            }
        }
        else
        {
            h.AppendLine("unknown.");
        }

        return h.ToString();
    }

    public override async Task<bool> CleanupPersonalDataAsync(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent, List<EVDEFEN.Processor.DestroyedPaxData> destroyed, CancellationToken ct)
    {
        // Returns false without saving when the event does not hold this type's payload.
        if (historyEvent.Data is not Data data) return false;

        // Picks the first destroyed entry whose old first name and old last name both occur in the
        // stored name, ignoring case; entries with either old name null are skipped.
        var subst = destroyed.FirstOrDefault(x => x is { OldFirstName: not null, OldLastName: not null } && data.PaxName.IndexOf(x.OldFirstName, StringComparison.OrdinalIgnoreCase) >= 0 && !(data.PaxName.IndexOf(x.OldLastName, StringComparison.OrdinalIgnoreCase) < 0));

        // A match replaces the name with that entry's last name followed by its first name; with
        // no match, a fixed placeholder overwrites the name.
        data.PaxName = subst != null ? subst.LastName + " " + subst.FirstName : "Passenger data removed";

        if (data.Originals != null)
        {
            foreach (var visualizer in data.Originals)
            {
                // Passenger lists embedded in each quote visualizer are cleaned against the same
                // destroyed list.
                if (visualizer.Paxes != null) await visualizer.Paxes.CleanupPersonalDataAsync(context, destroyed, ct);
            }
        }
        if (data.Tomorrows != null)
        {
            foreach (var visualizer in data.Tomorrows)
            {
                if (visualizer.Paxes != null) await visualizer.Paxes.CleanupPersonalDataAsync(context, destroyed, ct);
            }
        }

        // The result reports whether the modified event was saved.
        return await historyEvent.SaveAsync(context, ct: ct);
    }
}
