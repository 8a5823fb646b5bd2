/*
 * Records and renders an info-level history entry reporting that brand recovery completed.
 * RecordAsync stores the GDS type and a PricingVisualizer built from the booking and pricing, then
 * passes the payload to FastRecord. The detail views print the visualizer under a "Recovered
 * pricing parameters" heading. When PricingVisualizer is null, they fall back to the obsolete
 * Pricing, Segments, NumberOfFlightSegments and Paxes fields or to the base HTML.
 * CleanupPersonalDataAsync replaces passenger names in the obsolete array and the visualizer and
 * then saves the event.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using static EVDEFEN.Travel.DataFabric.GdsPQ;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemEvaluatingActionRestoreSuccess : HistoryItemBase
    {
        /// <summary>
        /// Shared by the base constructor and FastRecord so recorded entries and this handler use
        /// the same identifier.
        /// </summary>
        private const int Id = 5008;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public class Data
        {
            public GdsEnum Gds { get; set; }
            [Obsolete("Use PricingVisualizer")]
            public GdsPricing Pricing { get; set; }
            [Obsolete]
            public GdsFlightSegment[] Segments { get; set; }
            [Obsolete("Use PricingVisualizer")]
            public int NumberOfFlightSegments { get; set; }
            [Obsolete("Use PricingVisualizer")]
            public GdsPassenger[] Paxes { get; set; }

            /// <summary>
            /// Stored in JSON under the key PV, so existing payloads rely on that key.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("PV")]
            public PricingVisualizer PricingVisualizer { get; set; }
        }

        public HistoryItemEvaluatingActionRestoreSuccess() : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

        /// <summary>
        /// The visualizer is awaited before FastRecord so the recorded payload already contains it.
        /// </summary>
        public static async Task RecordAsync(DataContext context, GdsSession gdsSession, GdsBooking book, GdsPricing pricing, CancellationToken ct)
        {
            Data data = new Data()
            {
                Gds = gdsSession.GDSType
            };
            data.PricingVisualizer = await PricingVisualizer.CreateAsync(context, book, pricing, ct);
            FastRecord(context, Id, ItemClass, gdsSession, data);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            // Fixed text; the payload is not read, so the title never varies.
            return ("Brand recovery completed successfully.");
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data == null)
                return (null);
            // Without a visualizer the obsolete Pricing text is used, taking the segment count
            // from Segments when present and from NumberOfFlightSegments otherwise.
            if (data.PricingVisualizer == null)
                return ("Recovered pricing parameters:\n"+data.Pricing.ToString(context, data.Gds, data.Segments?.Length ?? data.NumberOfFlightSegments, data.Paxes));

            var builder = new StringBuilder();
            builder.AppendLine("Recovered pricing parameters:");
            data.PricingVisualizer.Print(data.Gds, builder);
            return (builder.ToString());
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data == null)
                return (null);
            // Falls back to the base HTML rendering when only obsolete fields exist.
            if (data.PricingVisualizer == null)
                return (base.ShowHtmlDetails(context, historyEvent));

            var builder = new StringBuilder();
            // The heading is written as a paragraph before the visualizer HTML so it appears above
            // the parameters.
            builder.Paragraph("Recovered pricing parameters:", 0, HistoryHtmlStyleEnum.Normal);
            data.PricingVisualizer.PrintHtml(data.Gds, builder);
            return (builder.ToString());
        }

        /// <summary>
        /// Returns false when the payload is not this Data type. Otherwise it returns the save
        /// result after names are replaced.
        /// </summary>
        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, System.Collections.Generic.List<DestroyedPaxData> destroyed,CancellationToken ct)
        {
            var data = historyEvent.Data as Data;
            if (data == null)
                return (false);

            if (data.Paxes != null)
            {
                foreach (var pax in data.Paxes)
                {
                    // Matches a passenger to the first destroyed entry with equal old first and
                    // last names under PaxNamesComparer.
                    var subst = destroyed.FirstOrDefault(x => EVDEFEN.Travel.DataFabric.Comparer.PaxNamesComparer.Default.Equals(pax.FirstName, x.OldFirstName) && EVDEFEN.Travel.DataFabric.Comparer.PaxNamesComparer.Default.Equals(pax.LastName, x.OldLastName));
                    if (subst != null)
                    {
                        pax.LastName = subst.LastName;
                        pax.FirstName = subst.FirstName;
                        pax.MiddleName = null;
                        pax.PrintName = subst.PrintName;
                        pax.PersonInfo = null;
                    }
                    else
                    {
                        // With no match, fixed placeholder names are written and the middle name
                        // and person info are cleared.
                        pax.LastName = "Passenger";
                        pax.FirstName = null;
                        pax.MiddleName = null;
                        pax.PrintName = "Passenger data removed";
                        pax.PersonInfo = null;
                    }
                }
            }

            // The visualizer keeps its own passenger data, so it is cleaned up separately before
            // the save.
            if (data.PricingVisualizer != null)
                await data.PricingVisualizer.CleanupPersonalDataAsync(context, destroyed, ct);

            return (await ((PersistentObject)historyEvent).SaveAsync(context, ct: ct));
        }
    }
}
