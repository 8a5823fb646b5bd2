/*
 * Records and renders a debug-level history entry for a brand restoration step during evaluation.
 * RecordAsync stores the GDS type and price date, builds a PricingVisualizer from the booking and
 * pricing and an EvaluationResultVisualizer from the evaluation result, and passes that Data
 * payload to FastRecord. The three Show methods read the payload back through GetData. They render
 * it from the two visualizers when PricingVisualizer is set, and otherwise from the obsolete
 * Pricing, Result, Segments, NumberOfFlightSegments and Paxes fields, which RecordAsync leaves
 * unset. CleanupPersonalDataAsync rewrites passenger names in the obsolete Paxes array and in both
 * visualizers, then saves the event.
 */
using System;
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
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using static EVDEFEN.Travel.DataFabric.GdsPQ;

namespace EVDEFEN.Travel.Processor.Actions.History 
{
	public class HistoryItemEvaluatingActionRestoreResult : HistoryItemBase
	{
		/// <summary>
		/// Passed both to the base constructor and to FastRecord, so recorded entries and this
		/// handler share one identifier.
		/// </summary>
		private const int Id = 5007;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

		/// <summary>
		/// Payload stored with each history event; every Show and cleanup method reads it back from
		/// the event.
		/// </summary>
		public class Data
		{
			public GdsEnum Gds { get; set; }
			/// <summary>
			/// Optional date; when present it is passed to the evaluation visualizer and selects
			/// the dated wording of the total in OldShowDetails.
			/// </summary>
			public DateTime? PriceDate { get; set; }
			[Obsolete("Use PricingVisualizer")]
			public GdsPricing Pricing { get; set; }
			[Obsolete("Use EvaluationResultVisualizer")]
			public GdsEvaluationResult Result { get; set; }
			[Obsolete]
			public GdsFlightSegment[] Segments { get; set; }
			[Obsolete("Use PricingVisualizer")]
			public int NumberOfFlightSegments { get; set; }
			[Obsolete("Use PricingVisualizer")]
			public GdsPassenger[] Paxes { get; set; }

			/// <summary>
			/// Newtonsoft.Json reads and writes this property under the key PV rather than its
			/// name, so payloads already stored depend on that key staying the same.
			/// </summary>
			[Newtonsoft.Json.JsonProperty("PV")]
			public PricingVisualizer PricingVisualizer { get; set; }
			[Newtonsoft.Json.JsonProperty("ERV")]
			public EvaluationResultVisualizer EvaluationResultVisualizer { get; set; }
		}

		public HistoryItemEvaluatingActionRestoreResult() : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

		/// <summary>
		/// Both visualizers are awaited in turn before FastRecord, because the payload is handed
		/// over complete at that point.
		/// </summary>
		public static async Task RecordAsync(DataContext context, GdsSession gdsSession, DateTime? priceDate, GdsPricing pricing, GdsBooking book, GdsEvaluationResult evaluationResult, CancellationToken ct)
		{
			Data data = new Data()
			{
				Gds = gdsSession.GDSType,
				PriceDate = priceDate
			};
			data.PricingVisualizer = await PricingVisualizer.CreateAsync(context, book, pricing, ct);
			data.EvaluationResultVisualizer = await EvaluationResultVisualizer.CreateAsync(context, book, evaluationResult, priceDate, ct);
			FastRecord(context, Id, ItemClass, gdsSession, data);
		}

		/// <summary>
		/// Branch order matters: null data gives a generic title, an obsolete Pricing takes
		/// precedence over the visualizer, and a brand code that is null, empty or whitespace falls
		/// through to the wording without a code.
		/// </summary>
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			if (data == null)
				return ("Brand restoration for true evaluation.");
            else if (data.Pricing != null)
            {
                // For example, a Pricing whose BrandCode is "  " is treated as blank and gets the
                // "for segments." wording.
                if (!string.IsNullOrWhiteSpace(data.Pricing.BrandCode))
                    return ((
                           $"{GdsSession.BrandName(data.Gds)} restoration for true evaluation. Check {GdsSession.BrandName(data.Gds)} '{data.Pricing.BrandCode}' for all segments."
                            ));
                else
                    return ((
                         GdsSession.BrandName(data.Gds) + " restoration for true evaluation. Check " + GdsSession.BrandName(data.Gds) + " for segments."
                            ));
            }
			else if (!string.IsNullOrWhiteSpace(data.PricingVisualizer?.BrandCode))
				return ((
                       $"{GdsSession.BrandName(data.Gds)} restoration for true evaluation. Check {GdsSession.BrandName(data.Gds)} '{data.PricingVisualizer.BrandCode}' for all segments."
                        ));
			else
				return ((
                     GdsSession.BrandName(data.Gds) + " restoration for true evaluation. Check " + GdsSession.BrandName(data.Gds) + " for segments."
                        ));
		}

		/// <summary>
		/// Returns null when no payload can be read, and uses the older text layout when the
		/// payload has no PricingVisualizer.
		/// </summary>
		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			if (data == null)
				return (null);
			// old less compact version
			if (data.PricingVisualizer == null)
                return (OldShowDetails(context, data));

			var builder = new StringBuilder();
			data.PricingVisualizer.Print(data.Gds, builder);
			// The flags choose which sections of the evaluation result are printed after the
			// pricing parameters.
			data.EvaluationResultVisualizer.Print(data.Gds, DisplayFlags.Pax | DisplayFlags.Segments | DisplayFlags.Carrier | DisplayFlags.MoneyDetails | DisplayFlags.Total | DisplayFlags.Remark, builder);
			return (builder.ToString());
		}

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data == null)
                return (null);

            // Without a PricingVisualizer the base class HTML rendering is used instead of the
            // visualizers.
            if (data.PricingVisualizer == null)
                return (base.ShowHtmlDetails(context, historyEvent));
            else 
            { 
                var builder = new StringBuilder();
                data.PricingVisualizer.PrintHtml(data.Gds, builder);
                data.EvaluationResultVisualizer.PrintHtml(data.Gds, DisplayFlags.Pax | DisplayFlags.Segments | DisplayFlags.Carrier | DisplayFlags.MoneyDetails | DisplayFlags.Total | DisplayFlags.Remark, builder);
                return (builder.ToString());
            }
        }

        /// <summary>
        /// Builds the text from the obsolete fields. A null Result yields the pricing text plus an
        /// error line. Otherwise it adds a total line and one block per result value, or an
        /// error-state line when Values is null, then any message after a blank line. Everything is
        /// prefixed with the pricing text.
        /// </summary>
        private string OldShowDetails(DataContext context, Data data)
		{
			if (data.Result == null)
				return (data.Pricing.ToString(context, data.Gds, data.Segments?.Length ?? data.NumberOfFlightSegments, data.Paxes)+ "\n\nValuating error.\n");

			StringBuilder builder = new StringBuilder();

			if (data.Result?.Values != null)
			{
				if (data.PriceDate!=null)
					builder.AppendLine($"The total amount of the reservation in {data.Pricing.PCC} as of {data.PriceDate.Value.Date.ToSmartString()} is {data.Result.Values.Sum(v => v.GrandTotal(null, "!!!")).ToMoneyString()}.");
                else
                    builder.AppendLine($"The total amount of the reservation in {data.Pricing.PCC} is {data.Result.Values.Sum(v => v.GrandTotal(null, "!!!")).ToMoneyString()}.");

				foreach (var result in data.Result.Values)
				{
					builder.AppendLine(result.Display(DisplayFlags.Pax | DisplayFlags.Segments | DisplayFlags.Carrier | DisplayFlags.MoneyDetails | DisplayFlags.Total | DisplayFlags.Remark, 1));
				}
			}
			else
			{
				// A null Values collection with ExtError equal to NoError adds no line here.
				if (data.Result.ExtError != GdsErrorEnum.NoError)
					builder.AppendLine($"Internal evaluation error state: {data.Result.ExtError.ToHumanString()}.");
			}

			if (!string.IsNullOrWhiteSpace(data.Result?.Message))
			{
				builder.AppendLine();
				builder.AppendLine(data.Result.Message);
			}

			return (data.Pricing.ToString(context, data.Gds, data.Segments?.Length ?? data.NumberOfFlightSegments, data.Paxes) + "\n\n" + builder.ToString());
		}

		/// <summary>
		/// Casts Data directly instead of using GetData and returns false when the payload is not
		/// this Data type. Otherwise the result of saving the event is returned.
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
					// Takes the first destroyed entry whose old first and last names both match
					// under PaxNamesComparer.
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
						// Passengers with no matching entry get fixed placeholder names, and their
						// other personal fields are cleared.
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

			if (data.EvaluationResultVisualizer != null)
				await data.EvaluationResultVisualizer.CleanupPersonalDataAsync(context, destroyed, ct);

			return (await ((PersistentObject)historyEvent).SaveAsync(context, ct: ct));
		}
	}
}
