/*
 * Records and renders a warning history event for a booking where some passengers got no price on
 * some segments. Record snapshots the unpriced passenger/segment pairs, any prices that were
 * obtained, the matching passengers and the error text into a Data object. The display methods
 * read that Data back from the event and build a short error, a fixed title and a per-passenger
 * text listing. CleanupPersonalDataAsync rewrites the stored passenger names and saves the event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemCurrentBookingValueActionNotAll : HistoryItemBase
{
	/// <summary>
	/// Payload stored with the event; every display method reads it back from the event rather than
	/// from the live booking.
	/// </summary>
	public class Data
	{
		public GdsEnum Gds { get; set; }

		public PaxOnSegment[] WithoutPrice { get; set; }

		public GdsPQ[]? Values { get; set; }

		public GdsPassenger[] Paxes { get; set; }

		public string Error { get; set; }

		public bool SuppressError { get; set; }
	}

	private const int Id = 5053;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;


	public HistoryItemCurrentBookingValueActionNotAll()
		: base(Id, WorkHistoryItemClassEnum.Warning, SpecialIndicatorEnum.Standard)
	{
	}

	public static void Record(DataContext context, GdsSession gdsSession, GdsBooking book, IEnumerable<GdsPQ> values, IEnumerable<PaxOnSegment> withoutPrice, string errorInfo, bool suppressError)
	{
		// Materialized once because the array is both stored and scanned again inside the
		// passenger filter for each passenger.
		PaxOnSegment[] paxOnSegments = withoutPrice.ToArray();
		// When suppressError is set the event is logged as Info instead of Warning; only
		// passengers that appear in an unpriced pair are kept, matched on PaxIndex with
		// PaxTattoosComparer.
		HistoryItemBase.FastRecord(context, Id, suppressError ? WorkHistoryItemClassEnum.Info : WorkHistoryItemClassEnum.Warning, gdsSession, new Data
		{
			WithoutPrice = paxOnSegments,
			Gds = gdsSession.GDSType,
			Values = values.ToArray(),
			Paxes = (from pax in book.GetPassengers(context)
					 where paxOnSegments.Any((PaxOnSegment x) => PaxTattoosComparer.Default.Equals(pax.PaxIndex, x.PaxIndex))
					 select pax).ToArray(),
			Error = errorInfo,
			SuppressError = suppressError
		});
	}

	protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
	{
		Data data = HistoryItemBase.GetData<Data>(historyEvent);
		// With Error "timeout" the result is "Pricing-timeout"; a null payload or a blank error
		// gives the generic text.
		if (!string.IsNullOrWhiteSpace(data?.Error))
		{
			return "Pricing-" + data.Error;
		}
		return "Pricing error";
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Error on determining the cost of reservation.";
	}

	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = HistoryItemBase.GetData<Data>(historyEvent);
		if (data == null)
		{
			return null;
		}
		StringBuilder stringBuilder = new StringBuilder();
		bool segmentsDiffer = false;
		stringBuilder.Append((data.Paxes.Length == 1) ? "Passenger " : "Passengers ");
		// Decides whether one shared segment list can describe every passenger: each passenger's
		// unpriced segments are compared with the first passenger's by hash code. Counts {h1,h2}
		// vs {h1} differ, and {h1,h2} vs {h1,h3} has h2 with no match, so either case switches to
		// the per-passenger listing.
		if (data.Paxes.Length > 1)
		{
			int[] firstSegHashes = (from x in data.WithoutPrice
									where x.PaxIndex == data.Paxes[0].PaxIndex
									select x.SegmentDescriptor.GetHashCode()).ToArray();
			for (int i = 1; i < data.Paxes.Length; i++)
			{
				int[] segHashes = (from x in data.WithoutPrice
								   where x.PaxIndex == data.Paxes[i].PaxIndex
								   select x.SegmentDescriptor.GetHashCode()).ToArray();
				if (firstSegHashes.Length != segHashes.Length || firstSegHashes.Any((int x) => segHashes.All((int y) => x != y)))
				{
					segmentsDiffer = true;
					break;
				}
			}
		}
		if (!segmentsDiffer)
		{
			bool first = true;
			GdsPassenger[] paxes = data.Paxes;
			foreach (GdsPassenger passenger in paxes)
			{
				if (first)
				{
					first = false;
				}
				else
				{
					stringBuilder.Append(", ");
				}
				stringBuilder.Append(passenger);
			}
			if (data.Paxes.Length == 1)
			{
				stringBuilder.AppendLine(" has no price for");
			}
			else
			{
				stringBuilder.AppendLine().AppendLine("do not have prices for");
			}
			// The segments are the same for everyone here, so the first passenger's list stands
			// for all of them.
			FlightSegmentDescriptor[] segments = (from x in data.WithoutPrice
												  where x.PaxIndex == data.Paxes[0].PaxIndex
												  select x.SegmentDescriptor).ToArray();
			foreach (FlightSegmentDescriptor item in segments)
			{
				stringBuilder.Append('\t');
				stringBuilder.AppendLine(item.ToString(fullVersion: true, showBrandCode: false, data.Gds, showProblemBaggage: false));
			}
		}
		else
		{
			stringBuilder.AppendLine(" do not have prices for the following segments.");
			GdsPassenger[] paxes = data.Paxes;
			// Per-passenger branch: each passenger is followed by its own tab-indented segment
			// lines.
			foreach (GdsPassenger pax in paxes)
			{
				stringBuilder.Append(pax);
				stringBuilder.AppendLine(" has no price for:");
				FlightSegmentDescriptor[] segments = (from x in data.WithoutPrice
													  where x.PaxIndex == pax.PaxIndex
													  select x.SegmentDescriptor).ToArray();
				foreach (FlightSegmentDescriptor item2 in segments)
				{
					stringBuilder.Append('\t');
					stringBuilder.AppendLine(item2.ToString(fullVersion: true, showBrandCode: false, data.Gds, showProblemBaggage: false));
				}
			}
		}
		stringBuilder.AppendLine();
		if (!string.IsNullOrEmpty(data.Error))
		{
			stringBuilder.AppendLine("Error info:");
			stringBuilder.AppendLine(data.Error);
		}
		// Prices that were obtained for the booking are appended after the error block, only when
		// there are any.
		if (data.Values != null && data.Values.Length != 0)
		{
			stringBuilder.AppendLine();
			stringBuilder.AppendLine("Exists values:");
			stringBuilder.Append(GdsPqHelper.Display(data.Values));
		}
		return stringBuilder.ToString();
	}

	public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
	{
		if (!(historyEvent.Data is Data data))
		{
			return Task.FromResult(result: false);
		}
		GdsPassenger[] paxes = data.Paxes;
		foreach (GdsPassenger pax in paxes)
		{
			// A passenger whose first and last name match an entry's old names takes that entry's
			// replacement names; any other passenger gets generic placeholder names. Middle name
			// and person info are cleared either way.
			DestroyedPaxData destroyedPaxData = destroyed.FirstOrDefault((DestroyedPaxData x) => PaxNamesComparer.Default.Equals(pax.FirstName, x.OldFirstName) && PaxNamesComparer.Default.Equals(pax.LastName, x.OldLastName));
			if (destroyedPaxData != null)
			{
				pax.LastName = destroyedPaxData.LastName;
				pax.FirstName = destroyedPaxData.FirstName;
				pax.MiddleName = null;
				pax.PrintName = destroyedPaxData.PrintName;
				pax.PersonInfo = null;
				continue;
			}
			pax.LastName = "Passenger";
			pax.FirstName = null;
			pax.MiddleName = null;
			pax.PrintName = "Passenger data removed";
			pax.PersonInfo = null;
		}
		// The result reported is the outcome of saving the event.
		return historyEvent.SaveAsync(context, ct: ct);
	}
}
