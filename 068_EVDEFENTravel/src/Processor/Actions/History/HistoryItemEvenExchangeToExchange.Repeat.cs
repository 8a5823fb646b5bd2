/*
 * Records and renders a history entry saying tickets are ready for even exchange. Record wraps the
 * tickets and the coupon-check results in a Data payload and stores it through FastRecord under a
 * fixed id and item class. ShowDetails reads that payload back with GetData, renders the tickets
 * through DisplayTicketForExchange, then appends the coupon-check results.
 * DisplayTicketForExchange is public static, and its showState flag adds a per-ticket outcome
 * line.
 */
using System;
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.Processor.Conditions.Items;
using EVDEFEN.Travel.Processor.Conditions.Sideview;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemEvenExchangeToExchange : HistoryItemBase
	{
		public class Data
		{
			public TicketForExchange[] ToExchange { get; set; }
			public HasMismatchedCouponsCondition.TicketResult[] Differences { get; set; }
		}

		const int Id = 5108;
		/// <summary>
		/// Takes the item class from ExchangeHistoryRecordActionDefinition rather than defining its
		/// own.
		/// </summary>
		const WorkHistoryItemClassEnum ItemClass = ExchangeHistoryRecordActionDefinition.ItemClass;

		public HistoryItemEvenExchangeToExchange() : base(Id, ItemClass)
		{
		}

		public static void Record(DataContext context, GdsSession gdsSession, TicketForExchange[] toExchange, HasMismatchedCouponsCondition.TicketResult[] differences)
		{
			FastRecord(context, Id, ItemClass,
				gdsSession,
				new Data { ToExchange = toExchange, Differences = differences });
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Ready for even exchange.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Returns null when the payload, its ticket array, or every entry in it is missing,
			// since each null collapses to a length of 0.
			if((data?.ToExchange?.Length ?? 0) == 0)
				return null;

			var sb = new StringBuilder();
			
			// With showState false, no exchange outcome lines appear in this view.
			DisplayTicketForExchange(sb, data.ToExchange, false);

			if(data?.Differences?.Any() == true)
			{
				sb.AppendLine("The result of the coupons check:");
				HistoryItemHasMismatchedCouponsConditionResult.AppendTicketResults(data.Differences, sb);
				sb.AppendLine();
			}

			return sb.ToString();
		}

		public static void DisplayTicketForExchange(StringBuilder sb, TicketForExchange[] ticketForExchange, bool showState)
		{
			if (ticketForExchange == null) return;

			foreach (var tfe in ticketForExchange)
			{
				// if eltatra session
				if (tfe.Ticket?.Gds?.IsEltatraGds() == true)
				{
					// get all candidate segments (flight segment search options) for the ticket
					var segmentsToShow = tfe.Differences?.Where(d => d.CandidateSegments != null).SelectMany(d => d.CandidateSegments ?? Array.Empty<IFlightSegment>());

					// display segments if any
					if (segmentsToShow != null)
					{
						// A non-null Differences is enough to get here, even if it yields no
						// candidate segments.
						sb.AppendLine();
						sb.AppendLine("Segments:");
						var visualizer = FlightSegmentVisualizer.Create(segmentsToShow, false, false);
						visualizer.Print(sb, 0, false);
						sb.AppendLine();
					}
				}
				sb.AppendLine(tfe.Ticket.ToString(true));

				if (tfe.TourCode != null) sb.AppendFormat("Use Tourcode: {0}\n", tfe.TourCode);
				if (tfe.Endorsement != null)
				{
					var endorsement = tfe.Endorsement;
					if (endorsement.IndexOf("[SchdChngFlight]", StringComparison.InvariantCulture) >= 0)
					{
						// Replace substitutes every occurrence of the placeholder with the
						// ticket's computed value.
						endorsement = endorsement.Replace("[SchdChngFlight]", tfe.SchdChngFlight);
					}

					sb.AppendFormat("Use Endorsement: {0}\n", endorsement);
				}

				// Printed for every ticket, even one with no endorsement.
				sb.AppendFormat("Calculated [SchdChngFlight] variable: {0}\n", tfe.SchdChngFlight);

				if (showState)
				{
					// Exchanged is three-state: true means done, false shows Error, and null means
					// not yet processed.
					if (tfe.Exchanged == true) sb.AppendLine("\tExchanged.");
					else if (tfe.Exchanged == false)
						sb.AppendFormat("\tError: {0}\n", tfe.Error);
					else
						sb.AppendLine("\tNot processed.");
				}

				sb.AppendLine();
			}
		}
	}
}
