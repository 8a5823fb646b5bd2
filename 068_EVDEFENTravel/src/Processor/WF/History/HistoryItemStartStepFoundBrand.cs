/*
 * Records an Info history entry, id 3031, stating that brand use was verified for a fare basis,
 * together with the pricing involved. Record reads the segment count and passengers from the
 * booking when it records, and stores them with the pricing through FastRecord. ShowDetails
 * formats the pricing using those stored values. CleanupPersonalDataAsync replaces or blanks the
 * stored passenger names and then saves the event.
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
	public class HistoryItemStartStepFoundBrand : HistoryItemStepBase
	{
		public class Data : DataBase
		{
			#region Properties

			public GdsEnum Gds { get; set; }
			public GdsPricing Pricing { get; set; }
			[Obsolete]
			public GdsFlightSegment[] FlightSegments { get; set; }
			public int NumberOfFlightSegments { get; set; }
			public GdsPassenger[] Paxes { get; set; }

			#endregion
		}

		private const int Id = 3031;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemStartStepFoundBrand() : base(Id, ItemClass) { }

		public static void Record(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsBooking book, GdsPricing pricing)
		{
			FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				StepId = step.Id,
				Gds = gdsSession.GDSType,
				Pricing = pricing,
				NumberOfFlightSegments = book.GetAllFlightSegments(context, false).Length,
				Paxes = book.GetPassengers(context, false),
			});
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Brand use verified for farebasis code.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// Safe against null for both data and Pricing. When FlightSegments is present, its
			// length takes priority over NumberOfFlightSegments.
			return data?.Pricing?.ToString(context, data.Gds, (data.FlightSegments?.Length ?? data.NumberOfFlightSegments), data.Paxes);
		}

		public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
		{
			// Returns false without saving when the payload isn't this Data.
			if (!(historyEvent.Data is Data data))
				return Task.FromResult(false);
			foreach (GdsPassenger pax in data.Paxes)
			{
				// Matching compares the old first and last names under PaxNamesComparer.Default,
				// and the first matching record is used.
				DestroyedPaxData paxData = destroyed.FirstOrDefault(x =>
					PaxNamesComparer.Default.Equals(pax.FirstName, x.OldFirstName) &&
					PaxNamesComparer.Default.Equals(pax.LastName, x.OldLastName));
				if (paxData != null)
				{
					// A matched passenger gets the record's replacement names, and its middle name
					// and person info are cleared.
					pax.LastName = paxData.LastName;
					pax.FirstName = paxData.FirstName;
					pax.MiddleName = null;
					pax.PrintName = paxData.PrintName;
					pax.PersonInfo = null;
				}
				else
				{
					// An unmatched passenger gets fixed placeholder names, so no stored passenger
					// keeps its original names.
					pax.LastName = "Passenger";
					pax.FirstName = null;
					pax.MiddleName = null;
					pax.PrintName = "Passenger data removed";
					pax.PersonInfo = null;
				}
			}
			// The save result is passed on as the cleanup result.
			return historyEvent.SaveAsync(context, ct: ct);
		}
	}
}
