/*
 * Records and renders a debug-level history entry for a calculated reservation cost. Record runs
 * synchronously and stores the pricing, evaluation result, segment count and passengers directly
 * in the payload, with no visualizers. ShowTitle names the pricing PCC and, when present, the
 * price date. ShowDetails prints the pricing followed by each evaluation result value and any
 * message. CleanupPersonalDataAsync replaces passenger names and then saves the event.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using static EVDEFEN.Travel.DataFabric.GdsPQ;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemEvaluatingActionResult : HistoryItemBase
	{
		private const int Id = 5003;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

		public class Data
		{
			public GdsEnum Gds { get; set; }
			public DateTime? PriceDate { get; set; }
			public GdsPricing Pricing { get; set; }
			public GdsEvaluationResult Result { get; set; }
			[Obsolete]
			public GdsFlightSegment[] Segments { get; set; }
			public int NumberOfFlightSegments { get; set; }
			public GdsPassenger[] Paxes { get; set; }
		}

		public HistoryItemEvaluatingActionResult() : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

		/// <summary>
		/// The payload holds the passed pricing, result and passenger array objects, so cleanup
		/// later edits those same instances.
		/// </summary>
		public static void Record(DataContext context, GdsSession gdsSession, DateTime? priceDate, GdsPricing pricing, int numberOfFlightSegments, GdsPassenger[] bookPaxes, GdsEvaluationResult evaluationResult)
		{
			FastRecord(context, Id, ItemClass, gdsSession, new Data()
			{
				Gds = gdsSession.GDSType,
                PriceDate = priceDate,
				Pricing = pricing,
				Result = evaluationResult,
				NumberOfFlightSegments = numberOfFlightSegments,
				Paxes = bookPaxes,
			});
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			if (data == null)
				return ("Calculated the cost of reservation.");
            // The d format prints the short date pattern of the current culture, and only this
            // branch shows a date.
            if (data.PriceDate.HasValue)
                return ($"Calculated the cost of reservation in {data.Pricing.PCC} on {data.PriceDate:d}.");
            else
                return ("Calculated the cost of reservation in " + data.Pricing.PCC + ".");
		}
		
		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			if (data == null)
				return (null);
			// A missing Result produces the pricing text followed by an error line instead of the
			// per-value blocks.
			if (data.Result == null)
				return (data.Pricing.ToString(context, data.Gds, data.Segments?.Length ?? data.NumberOfFlightSegments, data.Paxes) + "\n\nValuating error.\n");

			StringBuilder builder = new StringBuilder();

			// Each result value is printed as its own block with the same section flags.
			foreach (var result in data.Result.Values)
			{
				builder.AppendLine(result.Display(DisplayFlags.Pax | DisplayFlags.Segments | DisplayFlags.Carrier | DisplayFlags.MoneyDetails | DisplayFlags.Total | DisplayFlags.Remark, 1));
			}

			if (!string.IsNullOrWhiteSpace(data.Result?.Message))
			{
				builder.AppendLine();
				builder.AppendLine(data.Result.Message);
			}

			// The pricing text comes first. Its segment count is Segments.Length when Segments is
			// present, otherwise NumberOfFlightSegments.
			return (data.Pricing.ToString(context, data.Gds, data.Segments?.Length ?? data.NumberOfFlightSegments, data.Paxes) + "\n\n" + builder.ToString());
		}

		/// <summary>
		/// Not async: it returns the SaveAsync task directly, or a completed false when the payload
		/// is not this Data type.
		/// </summary>
		public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, System.Collections.Generic.List<DestroyedPaxData> destroyed,CancellationToken ct)
		{
			var data = historyEvent.Data as Data;
			if (data == null)
				return (Task.FromResult(false));

			foreach (var pax in data.Paxes)
			{
				// Takes the first destroyed entry whose old first and last names match this
				// passenger under PaxNamesComparer.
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
					// Unmatched passengers get fixed placeholder names, and their other personal
					// fields are cleared.
					pax.LastName = "Passenger";
					pax.FirstName = null;
					pax.MiddleName = null;
					pax.PrintName = "Passenger data removed";
					pax.PersonInfo = null;
				}
			}

			return (((PersistentObject)historyEvent).SaveAsync(context, ct: ct));
		}
	}
}
