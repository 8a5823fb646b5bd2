/*
 * Records and shows a pricing failure as a history entry, and removes passenger data from it on
 * request. RecordAsync captures the GDS type, price date and error into Data. It also stores a
 * PricingVisualizer built from the booking and pricing, plus two flags read from context tokens.
 * The display methods prefer the visualizer and, when an entry has none, fall back to the Pricing,
 * Segments, NumberOfFlightSegments and Paxes properties. CleanupPersonalDataAsync rewrites
 * passenger names in Paxes and in the visualizer, then saves the event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix.HtmlHistory;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemEvaluatingActionError : EVDEFEN.Processor.History.HistoryItemBase
    {
        private const int Id = 5004;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Fatal;

        public HistoryItemEvaluatingActionError()
            : base(5004, BrivoLio.History.WorkHistoryItemClassEnum.Fatal, BrivoLio.History.SpecialIndicatorEnum.None)
        {
        }

        /// <summary>
        /// The visualizer is created before FastRecord runs, so if CreateAsync fails or ct is
        /// cancelled, no entry is written.
        /// </summary>
        public static async Task RecordAsync(
          BrivoLio.DataContext context,
          EVDEFEN.Travel.DataFabric.Gds.GdsSession gdsSession,
          DateTime? priceDate,
          EVDEFEN.Travel.DataFabric.GdsPricing pricing,
          EVDEFEN.Travel.DataFabric.GdsBooking book,
          string sessionError,
          bool downgradeErrorLevel,
          CancellationToken ct)
        {
            // Read once, so the same answer sets both the item class choice and the stored
            // IsGettingReferenceCostContext flag.
            bool isRefCost = context.HasToken("GettingReferenceCost", false);
            EVDEFEN.Processor.History.HistoryItemBase.FastRecord(
                context,
                5004,
                downgradeErrorLevel ? (isRefCost ? BrivoLio.History.WorkHistoryItemClassEnum.Info : BrivoLio.History.WorkHistoryItemClassEnum.Info) : BrivoLio.History.WorkHistoryItemClassEnum.Fatal,
                (WebLogBase.IExternalSessionDescriptor)gdsSession,
                new HistoryItemEvaluatingActionError.Data()
                {
                    Gds = gdsSession.GDSType,
                    PriceDate = priceDate,
                    Error = sessionError,
                    PricingVisualizer = await PricingVisualizer.CreateAsync(context, book, pricing, ct),
                    IsFindBetterValueContext = context.HasToken("FindBetterValue", false),
                    IsGettingReferenceCostContext = isRefCost
                }
            );
        }

        protected override string OnGetShortError(
          BrivoLio.DataContext context,
          EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = EVDEFEN.Processor.History.HistoryItemBase.GetData<HistoryItemEvaluatingActionError.Data>(historyEvent);
            // For error 'NO FARES' the short error is 'Pricing-NO FARES', while a null, empty or
            // blank error gives 'Pricing error'.
            return string.IsNullOrWhiteSpace(data?.Error) ? "Pricing error" : "Pricing-" + data.Error;
        }

        public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = EVDEFEN.Processor.History.HistoryItemBase.GetData<HistoryItemEvaluatingActionError.Data>(historyEvent);
            if (data == null)
                return "Error on determining the cost of booking";
            // With a visualizer, a price date takes priority and is printed in short date format.
            // Without a date, the reference-cost flag selects the published-fare wording. With no
            // visualizer, the PCC comes from the Pricing property.
            if (data.PricingVisualizer != null)
                return data.PriceDate.HasValue
                    ? $"Error on determining the cost of booking in {data.PricingVisualizer.Pcc} ({data.PricingVisualizer.CountryCode}) as for {data.PriceDate:d}"
                    : (data.IsGettingReferenceCostContext ? $"Error while retrieving the published fare reference cost for the booking in {data.PricingVisualizer.Pcc} ({data.PricingVisualizer.CountryCode})" : $"Error on determining the cost of booking in {data.PricingVisualizer.Pcc} ({data.PricingVisualizer.CountryCode})");
            return data.PriceDate.HasValue
                ? $"Error on determining the cost of booking in {data.Pricing.PCC} as for {data.PriceDate:d}"
                : "Error on determining the cost of booking in " + data.Pricing.PCC;
        }

        public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = EVDEFEN.Processor.History.HistoryItemBase.GetData<HistoryItemEvaluatingActionError.Data>(historyEvent);
            if (data == null)
                return (string)null;
            // Entries without a visualizer are printed by Pricing.ToString. The segment count is
            // Segments.Length when Segments is present, else NumberOfFlightSegments: with null
            // Segments and 3 recorded segments, 3 is passed.
            if (data.PricingVisualizer == null)
                return data.Pricing.ToString(context, data.Gds, data.Segments?.Length ?? data.NumberOfFlightSegments, data.Paxes) + "\n\nValuating error:\n" + data.Error + "\n";
            StringBuilder builder = new StringBuilder();
            // In reference-cost context a notice comes before the pricing text, marking the
            // failure as non-critical.
            if (data.IsGettingReferenceCostContext)
                builder.AppendLine("An issue occurred while retrieving the published fare reference cost for the booking.").AppendLine("This is not critical - while this value helps optimize processing speed, the system is fully capable of operating without it.").AppendLine("Processing continues normally.");
            data.PricingVisualizer.Print(data.Gds, builder);
            // The error section is added only when Error has visible text.
            if (!string.IsNullOrWhiteSpace(data.Error))
                builder.AppendLine().AppendLine("Valuating error:").Append(data.Error);
            return builder.ToString();
        }

        public override string ShowHtmlDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = EVDEFEN.Processor.History.HistoryItemBase.GetData<HistoryItemEvaluatingActionError.Data>(historyEvent);
            if (data == null)
                return (string)null;
            // Without a visualizer, the base class supplies the HTML details.
            if (data.PricingVisualizer == null)
                return base.ShowHtmlDetails(context, historyEvent);
            StringBuilder builder = new StringBuilder();
            if (data.IsGettingReferenceCostContext)
                builder.ParagraphStart().Line("An issue occurred while retrieving the published fare reference cost for the booking.").Line("This is ").Text(BelbeRix.HtmlHistory.HistoryHtmlStyleEnum.Bold, "not critical").Append(" - while this value helps optimize processing speed, the system is fully capable of operating without it.").Line("Processing continues normally.").ParagraphEnd();
            // Printing goes through the visualizer's HTML printer for the recorded GDS type.
            data.PricingVisualizer.PrintHtml(data.Gds, builder);
            if (!string.IsNullOrWhiteSpace(data.Error))
                builder.ParagraphStart().Line("Valuating error:", 0, BelbeRix.HtmlHistory.HistoryHtmlStyleEnum.ItalicBold).Line(data.Error, 1, BelbeRix.HtmlHistory.HistoryHtmlStyleEnum.Italic);
            return builder.ToString();
        }

        public override async Task<bool> CleanupPersonalDataAsync(BrivoLio.DataContext context,
                                                                    EVDEFEN.Processor.History.HistoryEvent historyEvent, List<EVDEFEN.Processor.DestroyedPaxData> destroyed,
                                                                    CancellationToken ct)
        {
            // Returns false without saving when the event does not hold this item's Data.
            if (!(historyEvent.Data is HistoryItemEvaluatingActionError.Data data))
                return false;
            if (data.Paxes != null)
            {
                foreach (EVDEFEN.Travel.DataFabric.GdsPassenger pax in data.Paxes)
                {
                    // A passenger is matched to the first destroyed record whose old first and
                    // last names compare equal under PaxNamesComparer.
                    EVDEFEN.Processor.DestroyedPaxData destroyedPaxData = destroyed.FirstOrDefault((x) => EVDEFEN.Travel.DataFabric.Comparer.PaxNamesComparer.Default.Equals(pax.FirstName, x.OldFirstName) && EVDEFEN.Travel.DataFabric.Comparer.PaxNamesComparer.Default.Equals(pax.LastName, x.OldLastName));
                    if (destroyedPaxData != null)
                    {
                        // Replacement names come from the destroyed record, and the middle name
                        // and person info are cleared.
                        pax.LastName = destroyedPaxData.LastName;
                        pax.FirstName = destroyedPaxData.FirstName;
                        pax.MiddleName = null;
                        pax.PrintName = destroyedPaxData.PrintName;
                        pax.PersonInfo = null;
                    }
                    else
                    {
                        // Unmatched passengers get fixed placeholder names, so no original name
                        // stays in Paxes.
                        pax.LastName = "Passenger";
                        pax.FirstName = null;
                        pax.MiddleName = null;
                        pax.PrintName = "Passenger data removed";
                        pax.PersonInfo = null;
                    }
                }
            }
            if (data.PricingVisualizer != null)
                await data.PricingVisualizer.CleanupPersonalDataAsync(context, destroyed, ct);
            // The event is saved even when no passenger matched, and the save result becomes the
            // method's return value.
            bool saveResult = await ((BrivoLio.PersistentObject)historyEvent).SaveAsync(context, false, ct);
            return saveResult;
        }

        public class Data
        {
            public BrivoLio.GdsEnum Gds { get; set; }

            public DateTime? PriceDate { get; set; }

            /// <summary>
            /// Marked Obsolete, but ShowTitle and ShowDetails still read it when PricingVisualizer
            /// is null.
            /// </summary>
            [Obsolete("Use PricingVisualizer")]
            public EVDEFEN.Travel.DataFabric.GdsPricing Pricing { get; set; }

            [Obsolete]
            public EVDEFEN.Travel.DataFabric.GdsFlightSegment[] Segments { get; set; }

            [Obsolete("Use PricingVisualizer")]
            public int NumberOfFlightSegments { get; set; }

            /// <summary>
            /// CleanupPersonalDataAsync rewrites these names in place before saving.
            /// </summary>
            [Obsolete("Use PricingVisualizer")]
            public EVDEFEN.Travel.DataFabric.GdsPassenger[] Paxes { get; set; }

            public string Error { get; set; }

            /// <summary>
            /// PV, FBV and GRV are the serialized keys for these three properties, so renaming them
            /// would stop data already serialized under those keys from filling the properties.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("PV")]
            public PricingVisualizer PricingVisualizer { get; set; }

            [Newtonsoft.Json.JsonProperty("FBV")]
            public bool IsFindBetterValueContext { get; set; }

            [Newtonsoft.Json.JsonProperty("GRV")]
            public bool IsGettingReferenceCostContext { get; set; }
        }
    }
}
