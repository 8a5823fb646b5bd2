/*
 * Records an info-class history entry when a reprice answer came back with a different boarding
 * class and prices were cloned from the last stored fare. It keeps the pricing, price date, flight
 * segment count, booked passengers and a session error. ShowDetails renders the pricing against
 * those passengers, and OnGetShortError builds a short label from the error.
 * CleanupPersonalDataAsync rewrites each stored passenger's names in place, from a matching
 * destroyed-passenger record or as a placeholder, and then saves the event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	public class HistoryItemEvaluatingTelvoniaRepriceBoardingClassChanged : HistoryItemBase
	{
		const int Id = (int)HistoryItemCodeEnum.EvaluatingTelvoniaRepriceBoardingClassChanged;
		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		#region Construction

		public HistoryItemEvaluatingTelvoniaRepriceBoardingClassChanged()
		: base(Id, ItemClass)
		{

		}
		#endregion // Construction

		#region Public, static methods

		public static Task RecordAsync(
			DataContext context, GdsSession gdsSession, DateTime? priceDate, GdsPricing pricing, int numberOfFlightSegments,
			GdsPassenger[] bookPaxes, string sessionError, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				Gds = gdsSession.GDSType,
				PriceDate = priceDate,
				Pricing = pricing,
				NumberOfFlightSegments = numberOfFlightSegments,
				Paxes = bookPaxes,
				Error = sessionError
			}, ct: ct);
		}
		#endregion // Public, static methods

		#region HistoryItemBase methods

		protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// Example: Error "fare mismatch" gives "Pricing-fare mismatch"; a null, empty or
			// whitespace error gives "Pricing inconsistency".
			return string.IsNullOrWhiteSpace(data?.Error) ? "Pricing inconsistency" : "Pricing-" + data.Error;
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			// Fixed text, so the title renders even when the payload cannot be read.
			return "OrderReshopRQ/Reprice query returned offer with different boarding class, so prices have been cloned from last Stored Fare.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			if (data == null)
			{
				return null;
			}

			if (data.Pricing != null)
			{
				// The stored segment count and passengers are passed back to the pricing's
				// formatter, then the error follows under its own heading.
				return data.Pricing.ToString(context, data.Gds, data.NumberOfFlightSegments, data.Paxes) + "\n\nRepricing inconsistency:\n" + data.Error + "\n";
			}

			return "Repricing inconsistency:\n" + data.Error;
		}

		public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
		{
			// Reads historyEvent.Data directly rather than through GetData; a payload of any other
			// type returns false without saving.
			if (!(historyEvent.Data is Data data))
				return Task.FromResult(false);

			foreach (var pax in data.Paxes)
			{
				// Matches a destroyed record by old first and last name under
				// PaxNamesComparer.Default; if several fit, the first one wins.
				var d = destroyed.FirstOrDefault(x =>
					PaxNamesComparer.Default.Equals(pax.FirstName, x.OldFirstName) &&
					PaxNamesComparer.Default.Equals(pax.LastName, x.OldLastName));
				if (d != null)
				{
					// A match takes the record's replacement names and print name, and the middle
					// name and person info are dropped.
					pax.LastName = d.LastName;
					pax.FirstName = d.FirstName;
					pax.MiddleName = null;
					pax.PrintName = d.PrintName;

					pax.PersonInfo = null;
				}
				else
				{
					// With no match the passenger becomes a generic placeholder, with first and
					// middle names and person info cleared.
					pax.LastName = "Passenger";
					pax.FirstName = null;
					pax.MiddleName = null;
					pax.PrintName = "Passenger data removed";

					pax.PersonInfo = null;
				}
			}

			// Runs only after every passenger has been rewritten in place; the returned task
			// carries the save's boolean result.
			return historyEvent.SaveAsync(context, false, ct);
		}

		#endregion // HistoryItemBase methods

		#region Available properties

		public class Data
		{
			public GdsEnum Gds
			{
				get;
				set;
			}
			public DateTime? PriceDate
			{
				get;
				set;
			}
			public GdsPricing Pricing
			{
				get;
				set;
			}
			public int NumberOfFlightSegments
			{
				get;
				set;
			}
			public GdsPassenger[] Paxes
			{
				get;
				set;
			}
			public string Error
			{
				get;
				set;
			}
		}
		#endregion // Available properties

		public static void Record(DataContext context, GdsSession gdsSession,
			DateTime? priceDate, GdsPricing pricing,
			int numberOfFlightSegments, GdsPassenger[] bookPaxes, string sessionError)
		{
			FastRecord(context, Id, ItemClass, gdsSession,
				new Data
				{
					Gds = gdsSession.GDSType,
					PriceDate = priceDate,
					Pricing = pricing,
					NumberOfFlightSegments = numberOfFlightSegments,
					Paxes = bookPaxes,
					Error = sessionError
				});
		}
	}
}
