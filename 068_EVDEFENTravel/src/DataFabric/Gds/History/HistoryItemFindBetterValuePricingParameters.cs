/*
 * Records the inputs of a better-price search: the pricings it starts from, the search settings
 * and the current baggage, and renders them as text or HTML. RecordAsync turns each pricing into a
 * PricingVisualizer, snapshots the conditions into FbvConditions and stores the passenger baggage
 * as a PaxBaggageVisualizer. The display methods print combined pricings, then common pricings,
 * then the conditions, then baggage. Baggage falls back from PaxBag to the older CurrentBaggage
 * and Baggage fields, which only stored events can supply. CleanupPersonalDataAsync passes
 * personal-data removal on to every stored visualizer and saves the event only if something
 * changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Actions.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValuePricingParameters : HistoryItemBase
{
    /// <summary>
    /// Maps a 1-based month number to its three-letter code through index month - 1; for example
    /// month 3 gives index 2, "MAR".
    /// </summary>
    public static string[] Months = ["JAN", "FEB", "MAR", "APR", "MAY", "JUN", "JUL", "AUG", "SEP", "OCT", "NOV", "DEC"];

    /// <summary>
    /// Copy of the search settings stored with the event, so the record keeps the values from the
    /// moment of recording.
    /// </summary>
    public class FbvConditions
    {
        public FbvConditions ()
        {
        }

        /// <summary>
        /// Copies seven settings one by one from the live conditions object.
        /// </summary>
        public FbvConditions (
            FindBetterValueConditions conditions
        )
        {
            DryRun               = conditions.DryRun;
            RebookAlwaysAllSegments = conditions.RebookAlwaysAllSegments;
            BaggageCheck         = conditions.BaggageCheck;
            KeepBrands           = conditions.KeepBrands;
            PercentThreshold     = conditions.PercentThreshold;
            AbsoluteThreshold    = conditions.AbsoluteThreshold;
            ComparisonCurrency   = conditions.ComparisonCurrency;
        }

        public bool   DryRun              { get; set; }
        public bool   RebookAlwaysAllSegments { get; set; }
        public CheckBaggageConditionEnum? BaggageCheck       { get; set; }
        public bool   KeepBrands          { get; set; }
        public decimal? PercentThreshold    { get; set; }
        public decimal? AbsoluteThreshold   { get; set; }
        public string ComparisonCurrency { get; set; }

        /// <summary>
        /// Writes one line per setting in a fixed order: search mode, rebook-all, baggage check,
        /// brands, threshold.
        /// </summary>
        public void Print (StringBuilder sb)
        {
            if (DryRun)
                sb.AppendLine("Search only, no booking changes.");
            else
                sb.AppendLine("Search and possibly change booking.");
            if (RebookAlwaysAllSegments)
            {
                sb.AppendLine("Rebook all segments even if the class does not change.");
            }

            if (BaggageCheck is not null)
            {
                switch (BaggageCheck.Value)
                {
                    case CheckBaggageConditionEnum.NotWorse:
                        sb.AppendLine("Refuse options with worse baggage conditions.");
                        break;
                    case CheckBaggageConditionEnum.BaggageAllowed:
                        sb.AppendLine("Refuse options without baggage.");
                        break;
                    default:
                        // Any other baggage option is printed by its enum name.
                        sb.AppendLine($"Baggage check use {BaggageCheck.Value} option.");
                        break;
                }
            }
            else
            {
                sb.AppendLine("Baggage check is not carried out.");
            }

            if (KeepBrands)
            {
                sb.AppendLine("Keep brands intact.");
            }

            // Percent takes precedence: when both thresholds are set only the percent is printed.
            // For example 2.5 gives "Threshold: 2.5%", and an absolute 50 with currency EUR gives
            // "Threshold: EUR 50".
            if (PercentThreshold is not null || AbsoluteThreshold is not null)
            {
                sb.Append("Threshold: ");
                if (PercentThreshold is not null)
                {
                    // Formatting with a fixed culture keeps the number text independent of the
                    // current thread culture.
                    sb.Append(PercentThreshold.Value.ToString(CultureDomain.UnitedKingdomCultureInfo));
                    sb.AppendLine("%");
                }
                else
                if (AbsoluteThreshold is not null)
                {
                    sb.Append(ComparisonCurrency);
                    sb.Append(' ');
                    sb.AppendLine(AbsoluteThreshold.Value.ToString(CultureDomain.UnitedKingdomCultureInfo));
                }
            }
        }

        /// <summary>
        /// HTML counterpart of Print with the same order and rules, wrapped in one paragraph at the
        /// given indent level.
        /// </summary>
        public void PrintHtml (
            StringBuilder  sb, 
            int            indentLevel = 0
        )
        {
            sb.ParagraphStart(indentLevel);
            sb.Line(DryRun ? "Search only, no booking changes." : "Search and possibly change booking.");
            if (RebookAlwaysAllSegments)
            {
                sb.Line("Rebook all segments even if the class does not change.");
            }

            if (BaggageCheck is not null)
            {
                switch (BaggageCheck.Value)
                {
                    case CheckBaggageConditionEnum.NotWorse:
                        sb.Line("Refuse options with worse baggage conditions.");
                        break;
                    case CheckBaggageConditionEnum.BaggageAllowed:
                        sb.Line("Refuse options without baggage.");
                        break;
                    default:
                        sb.Line($"Baggage check use {BaggageCheck.Value} option.");
                        break;
                }
            }
            else
            {
                sb.Line("Baggage check is not carried out.");
            }

            if (KeepBrands)
            {
                sb.Line("Keep brands intact.");
            }

            if (PercentThreshold is not null || AbsoluteThreshold is not null)
            {
                // The whole threshold is built between LineStart and LineEnd so it renders as a
                // single line.
                sb.LineStart().Append("Threshold: ");
                if (PercentThreshold is not null)
                {
                    sb.Append(PercentThreshold.Value.ToString(CultureDomain.UnitedKingdomCultureInfo));
                    sb.Append('%');
                }
                else
                if (AbsoluteThreshold is not null)
                {
                    sb.Append(ComparisonCurrency);
                    sb.Append(' ');
                    sb.Append(AbsoluteThreshold.Value.ToString(CultureDomain.UnitedKingdomCultureInfo));
                }
                sb.LineEnd();
            }
            sb.ParagraphEnd();
        }
    }

    /// <summary>
    /// RecordAsync fills PaxBag only; CurrentBaggage and Baggage are read solely as display
    /// fallbacks when PaxBag is null.
    /// </summary>
    public class Data
    {
        public GdsEnum                     Gds            { get; set; }
        public required string Pnr            { get; set; }
        public DateTime                    BookDate       { get; set; }
        public PricingVisualizer[]         Common         { get; set; }
        public PricingVisualizer[]         Combined       { get; set; }
        public required HistoryItemFindBetterValuePricingParameters.FbvConditions Conditions     { get; set; }
        [Obsolete("Use Baggage")]
        public PassengerBaggage[]          CurrentBaggage { get; set; }
        [Obsolete]
        public PassengerBaggageVisualizer  Baggage        { get; set; }
        public PaxBaggageVisualizer        PaxBag         { get; set; }
    }

    private const int                      Id = 4116;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemFindBetterValuePricingParameters ()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }


    /// <summary>
    /// Awaits each visualizer in turn, so the stored arrays keep the order of the input pricings.
    /// </summary>
    public static async Task RecordAsync (
        DataContext                    context,
        GdsSession                     gdsSession,
        GdsBooking                     book,
        GdsPricing[]                   commonPricings,
        GdsCombinedPricing[]           combinedPricings,
        FindBetterValueConditions      conditions,
        PassengerBaggage[]             currentBaggage,
        CancellationToken              ct
    )
    {
        var
            common = new List<PricingVisualizer>();

        // A null or empty input array skips the loop and leaves the list empty.
        if (commonPricings is {Length: > 0})
        {
            foreach (var pricing in commonPricings)
            {
                var
                    v = await PricingVisualizer.CreateAsync(context, book, pricing, ct).ConfigureAwait(false);
                
                // The office is cleared on every stored visualizer, and the display methods clear
                // it again on loaded ones before printing.
                v.Pcc = null;
                common.Add(v);
            }
        }

        var
            combined = new List<PricingVisualizer>();

        if (combinedPricings is {Length: > 0})
        {
            foreach (var pricing in combinedPricings)
            {
                var
                    v = await PricingVisualizer.CreateAsync(context, book, pricing, ct).ConfigureAwait(false);

                v.Pcc = null;
                combined.Add(v);
            }
        }

        var
            baggage = await PaxBaggageVisualizer.RequiredAsync(context, book, ct).ConfigureAwait(false);

        FastRecord(
            context,
            Id,
            ItemClass,
            gdsSession,
            new Data()
                {
                    Gds        = gdsSession.GDSType,
                    Pnr        = book.PNR,
                    BookDate   = book.BookDate,
                    Common     = common.Count == 0 ? null : common.ToArray(),
                    Combined   = combined.Count == 0 ? null : combined.ToArray(),
                    Conditions = new FbvConditions(conditions),
                    PaxBag     = baggage
                }
        );

    }

    public override string ShowTitle (
        DataContext   context,
        HistoryEvent  historyEvent
    )
    {
        // The title is fixed and does not read the payload.
        return "Finding the better price.";
    }

    public override string ShowDetails (
        DataContext   context,
        HistoryEvent  historyEvent
    )
    {
        var
            data = GetData<Data>(historyEvent);
        
        if (data == null)
            return null;
        
        var
            sb = new StringBuilder();

        sb.AppendLine("Finding the better price will be made with the following conditions:");
        // Combined pricings are printed before common ones, each indented one level.
        if (data.Combined is {Length: > 0})
        {
            foreach (var cp in data.Combined)
            {
                cp.Pcc = null;
                cp.Print(data.Gds, sb, 1);
            }
        }
        if (data.Common is {Length: > 0})
        {
            foreach (var cp in data.Common)
            {
                cp.Pcc = null;
                cp.Print(data.Gds, sb, 1);
            }
        }

        data.Conditions.Print(sb);
        sb.AppendLine();
        // Baggage source order is PaxBag, then CurrentBaggage, then Baggage; only the first one
        // present is printed.
        if (data.PaxBag != null)
        {
            data.PaxBag.Print(sb, false, 1, "Current baggage conditions:");
        }
        else
        if (data.CurrentBaggage is {Length: > 0})
        {
            // The booking is loaded by GDS, record locator and book date so each requirement can
            // be described against it.
            var
                book = GdsBooking.GetBooking(context, data.Gds, data.Pnr, data.BookDate);
            sb.AppendLine("Current baggage conditions:");
            foreach (var baggageCondition in data.CurrentBaggage)
            {
                sb.Append(' ', 4).AppendLine(baggageCondition.RequiredBaggageToHumanString(context, book));
            }
        }
        else
        if (data.Baggage != null)
        {
            sb.AppendLine("Current baggage conditions:");
            data.Baggage.Print(sb, 1);
        }

        return sb.ToString();
    }

    public override string ShowHtmlDetails (
        DataContext   context,
        HistoryEvent  historyEvent
    )
    {
        var
            data = GetData<Data>(historyEvent);
        
        if (data == null)
            return null;
        
        var
            sb = new StringBuilder();

        sb.Paragraph("Finding the better price will be made with the following conditions:");
        if (data.Combined is {Length: > 0})
        {
            foreach (var cp in data.Combined)
            {
                cp.Pcc = null;
                cp.PrintHtml(data.Gds, sb, 1);
            }
        }
        if (data.Common is {Length: > 0})
        {
            foreach (var cp in data.Common)
            {
                cp.Pcc = null;
                cp.PrintHtml(data.Gds, sb, 1);
            }
        }

        data.Conditions.PrintHtml(sb);
        if (data.PaxBag != null)
        {
            data.PaxBag.Print(sb, true, 1, "Current baggage conditions:");
        }
        else
        if (data.CurrentBaggage is {Length: > 0})
        {
            var
                book = GdsBooking.GetBooking(context, data.Gds, data.Pnr, data.BookDate);
            // The first argument is the table's heading; each row added below has four cells.
            var
                table = new TextTable("Current baggage conditions:", "", "", "", "");
            foreach (var baggageCondition in data.CurrentBaggage)
            {
                // The passenger is matched by pax index through PaxTattoosComparer, and the
                // passenger list is fetched again on each pass.
                var
                    passenger = book.GetPassengers(context, false)?.FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, baggageCondition.PaxIndex));

                // On a successful parse the row shows carrier plus flight number (for example "XX"
                // and "123" give "XX123") and a date such as day 5, month 3 as "5MAR".
                if (FlightSegmentDescriptorHelper.ParseSegmentHash(baggageCondition.SegmentHash, out var marketerPnrId, out var carrier, out var flightNumber, out var month, out var day))
                {
                    table.Add(
                        carrier + flightNumber,
                        $"{day}{Months[month.Value - 1]}",
                        passenger?.FullName ?? baggageCondition.PaxIndex?? "",
                        baggageCondition.SafeRequiredBaggage.ToHtmlString(context, marketerPnrId)
                    );
                }
                else
                {
                    // When the hash cannot be parsed, the raw hash and pax index are shown and the
                    // date cell is left empty.
                    table.Add(
                        baggageCondition.SegmentHash,
                        "",
                        baggageCondition.PaxIndex,
                        baggageCondition.SafeRequiredBaggage.ToHtmlString(context, marketerPnrId)
                    );
                }
            }
            table.PrintHtml(sb, tableIndent: 1);
        }
        else
        if (data.Baggage != null)
        {
            data.Baggage.PrintHtml(sb, 0, "Current baggage conditions:");
        }

        return sb.ToString();
    }

    public override async Task<bool> CleanupPersonalDataAsync(
        DataContext               context,
        HistoryEvent              historyEvent,
        List<DestroyedPaxData>    destroyed,
        CancellationToken         ct
    )
    {
        // Reads historyEvent.Data directly instead of using GetData, and reports no change when it
        // is not this type's payload.
        if (historyEvent.Data is not Data
            data)
            return false;

        var
            result = false;

        if (data.Common != null)
        {
            // The |= form always evaluates the right side, so every visualizer is cleaned even
            // after an earlier one has already reported a change.
            foreach (var visualizer in data.Common)
                result |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct);
        }

        if (data.Combined != null)
        {
            foreach (var visualizer in data.Combined)
                result |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct);
        }

        if (data.PaxBag != null)
            result |= await data.PaxBag.CleanupPersonalDataAsync(context, destroyed, ct);


        if (data.Baggage != null)
            result |= await data.Baggage.CleanupPersonalDataAsync(context, destroyed, ct);

        // The event is saved only when at least one part changed, and the save result becomes the
        // return value.
        if (result)
            return await historyEvent.SaveAsync(context, false, ct);
        
        return false;
    }
}
