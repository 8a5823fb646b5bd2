/*
 * Records and displays a history entry for a start step that replaced the issuing carrier, and can
 * remove passenger names from that entry. Record puts the step id, GDS type, previous carrier,
 * pricing, segment count and booked passengers into Data, then passes it to FastRecord under id
 * 3011 as an Info item. ShowTitle and ShowDetails read that Data back through GetData.
 * CleanupPersonalDataAsync rewrites the stored passengers in place and then saves the event.
 */
using System;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Comparer;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using EVDEFEN.Incidents;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemStartStepEnforceIssuingCarrier : HistoryItemStepBase
	{
		public class Data : DataBase
		{
			#region Properties

			public GdsEnum Gds { get; set; }
			public string PreviousCarrier { get; set; }
			public GdsPricing Pricing { get; set; }
			/// <summary>
			/// This is read only for its length: when it is set, ShowDetails uses that length
			/// instead of NumberOfFlightSegments. Record never fills it.
			/// </summary>
			[Obsolete]
			public GdsFlightSegment[] FlightSegments { get; set; }
			/// <summary>
			/// Segment count passed to the pricing display. Record fills this value rather than
			/// FlightSegments.
			/// </summary>
			public int NumberOfFlightSegments { get; set; }
			public GdsPassenger[] BookPaxes { get; set; }

			#endregion
		}

		private const int Id = 3011;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemStartStepEnforceIssuingCarrier() : base(Id, ItemClass) { }

		public static void Record(DataContext context, GdsSession gdsSession, GdsStartStep step, string previousCarrier, GdsPricing pricing, int numberOfFlightSegments, GdsPassenger[] bookPaxes)
		{
			Data data = new Data
			{
				StepId = step.Id,
				Gds = gdsSession.GDSType,
				PreviousCarrier = previousCarrier,
				Pricing = pricing,
				NumberOfFlightSegments = numberOfFlightSegments,
				BookPaxes = bookPaxes,
			};
			FastRecord(context, Id, ItemClass, gdsSession, data);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// If no data is stored, the title falls back to a generic sentence with no carrier
			// names.
			if (data == null)
				return "Enforce the issuing carrier.";
			return
				"Enforce the issuing carrier " + data.Pricing.EnforcedCarrier +
				" instead of " + data.PreviousCarrier;
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// Returns null when there is no data. For example, with FlightSegments null and
			// NumberOfFlightSegments 3, the pricing is formatted for 3 segments.
			return data?.Pricing.ToString(context, data.Gds, data.FlightSegments?.Length ?? data.NumberOfFlightSegments, data.BookPaxes);
		}
		
		public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
		{
			// An event whose payload isn't this Data is left unchanged, and the method reports
			// false without saving.
			if (!(historyEvent.Data is Data data))
				return Task.FromResult(false);
			foreach (GdsPassenger pax in data.BookPaxes)
			{
				// A passenger matches when both first and last names equal the record's old names
				// under PaxNamesComparer.Default. The first matching record is used.
				DestroyedPaxData paxData = destroyed.FirstOrDefault(x =>
					PaxNamesComparer.Default.Equals(pax.FirstName, x.OldFirstName) &&
					PaxNamesComparer.Default.Equals(pax.LastName, x.OldLastName));
				if (paxData != null)
				{
					// A matched passenger takes the replacement names from the record, and its
					// middle name and person info are cleared.
					pax.LastName = paxData.LastName;
					pax.FirstName = paxData.FirstName;
					pax.MiddleName = null;
					pax.PrintName = paxData.PrintName;
					pax.PersonInfo = null;
				}
				else
				{
					// An unmatched passenger gets fixed placeholder text, so the original names
					// are gone in either branch.
					pax.LastName = "Passenger";
					pax.FirstName = null;
					pax.MiddleName = null;
					pax.PrintName = "Passenger data removed";
					pax.PersonInfo = null;
				}
			}
			// Saving the event stores the changed passengers, and the save result becomes the
			// method's result.
			return historyEvent.SaveAsync(context, ct: ct);
		}
	}
}
