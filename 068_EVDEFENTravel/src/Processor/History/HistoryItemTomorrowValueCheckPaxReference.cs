/*
 * Records and renders a history entry for one passenger in which a tomorrow-value condition
 * compares a reference value with tomorrow's predicted value. The caller may supply the original
 * or the current value in place of the reference, and a threshold other than the condition's own.
 * RecordAsync converts the GdsPQ quotes into PqVisualizer objects and stores them, together with
 * the value kind and the applied threshold, through FastRecordAsync. ShowDetails reads the payload
 * back to explain the check. CleanupPersonalDataAsync scrubs the stored names and saves the event
 * again.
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
/// When process condition for passenger value t+n and the results pass the check.
/// </summary>
public class HistoryItemTomorrowValueCheckPaxReference : HistoryItemConditionBase
{
    private const int Id = 5394;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemTomorrowValueCheckPaxReference() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// OrigType records which value stood in for the reference, and UsedThreshold holds the
    /// threshold actually applied, which can differ from the condition's Threshold.
    /// </summary>
    public class Data : HistoryItemConditionBase.DataBase
    {
        public required string PaxName { get;set; }
        public GdsEnum Gds { get; set; }
        public PqVisualizer[]? ReferenceValues { get; set; }
        public PqVisualizer[]? TomorrowValues { get; set; }
        public required string Currency { get; set; }
        public required string Threshold { get; set; }
        public IncreaseDecreaseEnum IncreaseDecrease { get; set; }
        public PriceCompareBaseEnum? OrigType { get; set; }
        public required string UsedThreshold { get; set; }
    }

    /// <summary>
    /// originalType and usedThreshold are stored exactly as the caller passes them; the cutrrency
    /// argument becomes the payload's Currency.
    /// </summary>
    public static async Task RecordAsync(DataContext context, TomorrowValueCondition condition, GdsBooking book, string cutrrency, IEnumerable<GdsPQ>? originalValues, PriceCompareBaseEnum originalType, string usedThreshold, IEnumerable<GdsPQ>? tomorrowValues, GdsPassenger pax, CancellationToken ct)
    {
        List<PqVisualizer>? original = null;

        // A null input stays null and is reported as "unknown."; an empty input gives an empty
        // array, which reports a zero total with no quote blocks.
        if (originalValues != null)
        {
            original = new();
            foreach (var pq in originalValues)
            {
                original.Add(await PqVisualizer.CreateAsync(context, book, pq, ct));
            }
        }

        List<PqVisualizer>? tomorrow = null;

        // Converted sequentially in input order, the same way as the reference quotes.
        if (tomorrowValues != null)
        {
            tomorrow = new();
            foreach (var pq in tomorrowValues)
            {
                tomorrow.Add(await PqVisualizer.CreateAsync(context, book, pq, ct));
            }
        }

        // Both the condition's own threshold and the used one are stored, so ShowDetails can tell
        // whether they differ.
        await FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Info, null, new Data()
        {
            ConditionId = condition.Id,
            Gds = book.GdsType,
            ReferenceValues = original?.ToArray(),
            TomorrowValues = tomorrow?.ToArray(),
            IncreaseDecrease = condition.IncreaseDecrease,
            Threshold = condition.Threshold,
            Currency = cutrrency,
            PaxName = pax.FullName,
            UsedThreshold = usedThreshold,
            OrigType = originalType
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
        // The displayed amount comes from UsedThreshold, not from the condition's Threshold.
        ThresholdClass.CheckThreshold(data.UsedThreshold, out var thresholdClass);
        #pragma warning restore SYSLIB1045
        StringBuilder h = new();

        h.Append("The condition is satisfied when a passenger cost ")
            .Append(data.IncreaseDecrease == IncreaseDecreaseEnum.Increase ? "increases" : "decreases")
            .Append(" by at least ")
            .Append(thresholdClass.ToString(data.Currency));
        // The note is added only when UsedThreshold is non-blank and differs from Threshold; equal
        // strings add nothing.
        if (!string.IsNullOrWhiteSpace(data.UsedThreshold) && data.Threshold != data.UsedThreshold)
        {
            h.Append(" (alternative threshold)");
        }

        h.AppendLine(".");


        // Labels the first value by OrigType; null or any other value is shown as the reference
        // value.
        switch (data.OrigType)
        {
            case PriceCompareBaseEnum.Original:
                h.Append("Original passenger value (used instead of reference value) is ");
                break;
            case PriceCompareBaseEnum.Current:
                h.Append("Current passenger value (used instead of reference value) is ");
                break;
            default:
                h.Append("Reference passenger value is ");
                break;
        }

        if (data.ReferenceValues != null)
        {
            // The headline is the sum of all quote totals; for example, two quotes of 50.00 each
            // give 100.00.
            h.Append(data.ReferenceValues.Sum(p => p.GrandTotal)
                .ToMoneyString())
                .AppendLine(".");
            for (int i = 0; i < data.ReferenceValues.Length; i++)
            {
                // A 70-dash rule separates consecutive quotes, so n quotes print n-1 rules.
                if (i > 0) h.AppendLine().Append('-', 70).AppendLine();
                var pqVisualizer = data.ReferenceValues[i];
                pqVisualizer.Print(data.Gds, GdsPQ.DisplayFlags.Pricing, h, 1);
            }
        }
        else
        {
            h.AppendLine("unknown.");
        }

        h.AppendLine();

        h.Append("Tomorrow's passenger value is ");

        if (data.TomorrowValues != null)
        {
            // Tomorrow's block repeats the reference layout so the two totals can be compared
            // directly.
            h.Append(data.TomorrowValues.Sum(p => p.GrandTotal)
                .ToMoneyString())
                .AppendLine(".");
            for (int i = 0; i < data.TomorrowValues.Length; i++)
            {
                if (i > 0) h.AppendLine().Append('-', 70).AppendLine();
                var pqVisualizer = data.TomorrowValues[i];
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
        if (historyEvent.Data is not Data data) return false;

        // Picks the first destroyed entry whose old first name and old last name both appear in
        // the stored name, ignoring case; entries missing either old name are skipped.
        var subst = destroyed.FirstOrDefault(x => x is { OldFirstName: not null, OldLastName: not null } && data.PaxName.IndexOf(x.OldFirstName, StringComparison.OrdinalIgnoreCase) >= 0 && !(data.PaxName.IndexOf(x.OldLastName, StringComparison.OrdinalIgnoreCase) < 0));

        // A match swaps in that entry's last name and first name; otherwise a fixed placeholder
        // replaces the name.
        data.PaxName = subst != null ? subst.LastName + " " + subst.FirstName : "Passenger data removed";

        if (data.ReferenceValues != null)
        {
            foreach (var visualizer in data.ReferenceValues)
            {
                // Passenger lists inside each visualizer are cleaned against the same destroyed
                // list.
                if (visualizer.Paxes != null) await visualizer.Paxes.CleanupPersonalDataAsync(context, destroyed, ct);
            }
        }
        if (data.TomorrowValues != null)
        {
            foreach (var visualizer in data.TomorrowValues)
            {
                if (visualizer.Paxes != null) await visualizer.Paxes.CleanupPersonalDataAsync(context, destroyed, ct);
            }
        }

        // Returns whether saving the modified event succeeded.
        return await historyEvent.SaveAsync(context, ct: ct);
    }
}
