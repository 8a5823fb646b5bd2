/*
 * Captures the booked seats of a booking together with passenger names and readable segment texts,
 * so the seat map can be printed later without reloading the booking. CreateAsync fills three
 * self-contained collections: PaxNames, Segments and Seats. CleanupPersonalDataAsync can overwrite
 * the stored names. Print then lays the data out either as a single-passenger table or as a grid
 * with one column per passenger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.Processor.OptionalService;

namespace EVDEFEN.Travel.Processor.History;

public class
	BookedSeatVisualizer
{
	/// <summary>
	/// Keyed by pax tattoo, with the passenger's full name as the value. Only passengers who hold
	/// at least one of the seats are stored.
	/// </summary>
	public required Dictionary<string, string> PaxNames { get; set; }
	/// <summary>
	/// Keyed by segment number, with the segment's readable text as the value.
	/// </summary>
	public required Dictionary<int, string> Segments { get; set; }

	public required Data[] Seats { get; set; }

	public record Data(string PaxIndex, int SegmentNumber, string SeatNumber, string SeatTypeCode, bool Smoking, string SsrCode, string RficCode, string RficSubcode, string Name, MoneyValue TotalPrice);

	public static async Task<BookedSeatVisualizer> CreateAsync(BrivoLio.DataContext context, IEnumerable<BookedSeat> bookedSeats, GdsBooking book, CancellationToken ct)
	{
		if (bookedSeats is null) return null;
		var seats = bookedSeats as BookedSeat[] ?? bookedSeats.ToArray();
		if (seats.Length == 0) return null;
		string[] paxTattoos = seats.Select(x => x.PaxIndex).Distinct().ToArray();
		// Passengers are kept only if their tattoo equals, under PaxTattoosComparer, one taken
		// from the seats. They are ordered by PaxIndexCryptic before the dictionary is built.
		Dictionary<string, string> paxes = (await book.GetPassengersAsync(context, false, ct)).Where(x => paxTattoos.Any(t => PaxTattoosComparer.Default.Equals(t, x.PaxIndex))).OrderBy(x => x.PaxIndexCryptic).ToDictionary(x => x.PaxIndex, x => x.FullName);
		GdsFlightSegment[] allFlightSegments = book.GetAllFlightSegments(context, false);
		Dictionary<int, string> segments = new();
		var data = new List<Data>();
		foreach (BookedSeat svc in seats)
		{
			var segment = allFlightSegments.FirstOrDefault(x => svc.EqualSegment(x));
			// The indexer assignment overwrites the entry for a segment seen again on a later
			// seat, so each segment number is stored once.
			if (segment is not null) segments[segment.SegmentNumber] = segment.ToHumanString(false);
			data.Add(new Data(svc.PaxIndex, segment?.SegmentNumber ?? 0, svc.SeatNumber, svc.SeatTypeCode, svc.Smoking, svc.SsrCode, svc.RficCode, svc.RficSubcode, svc.Name, svc.TotalPrice));
		}
		return new BookedSeatVisualizer { PaxNames = paxes, Segments = segments, Seats = data.ToArray() };
	}

	/// <summary>
	/// Every stored name is replaced: by the matching destroyed entry's PrintName, or by the fixed
	/// placeholder when the passenger is absent from destroyed. Returns true only when at least one
	/// name actually changed. It runs synchronously and wraps the result in a completed task.
	/// </summary>
	public Task<bool> CleanupPersonalDataAsync(BrivoLio.DataContext context, List<DestroyedPaxData> destroyed, CancellationToken cancellationToken)
	{
		bool cleared = false;
		foreach (KeyValuePair<string, string> pair in PaxNames)
		{
			var pax = destroyed.FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, pair.Key));
			string newName = pax?.PrintName ?? "Passenger data removed";
			if(pair.Value != newName)
			{
				PaxNames[pair.Key] = newName;
				cleared = true;
			}
		}
		return Task.FromResult(cleared);
	}

	#region Print

	public void Print(StringBuilder sb, bool asHtml)
	{
		if (PaxNames.Count == 1)
		{
			if (asHtml) sb.Paragraph(PaxNames.First().Value);
			else sb.AppendLine(PaxNames.First().Value);
			TextTable t = new(null, new string[4]);
			foreach (KeyValuePair<int, string> pair in Segments)
			{
				var svc = Seats.FirstOrDefault(s => s.SegmentNumber == pair.Key);
				// One passenger: each segment row shows seat, RFIC code/subcode (when the code is
				// non-empty) and name. Empty cells mean no seat on that segment.
				t.Add(new[] { pair.Value, svc?.SeatNumber, string.IsNullOrEmpty(svc?.RficCode) ? null : $"{svc.RficCode}/{svc.RficSubcode}", svc?.Name });
			}
			if (asHtml) t.PrintHtml(sb, false, false, true, 0, "hs-table");
			else t.Print(sb, false, false, true, 0, true);
		}
		else
		{
			string[] paxIndexes = PaxNames.Keys.ToArray();
			List<string> cols = new() { null };
			for (int i = 0; i < paxIndexes.Length; i++)
			{
				cols.Add($"P{i + 1}");
				if (asHtml) sb.LineStart(0).Text(HistoryHtmlStyleEnum.Property, $"P{i + 1}").Append(": ").Append(PaxNames[paxIndexes[i]]).LineEnd();
				else sb.Append($"P{i + 1}: ").AppendLine(PaxNames[paxIndexes[i]]);
			}
			TextTable t = new(null, cols.ToArray());
			foreach (KeyValuePair<int, string> pair in Segments)
			{
				List<string> row = new() { pair.Value };
				foreach (string paxTattoo in paxIndexes)
				{
					var svc = Seats.FirstOrDefault(s => s.SegmentNumber == pair.Key && PaxTattoosComparer.Default.Equals(s.PaxIndex, paxTattoo));
					// The grid cell always has the form "seat code/subcode name", even when some
					// of these parts are empty.
					row.Add(svc is null ? null : $"{svc.SeatNumber} {svc.RficCode}/{svc.RficSubcode} {svc.Name}");
				}
				t.Add(row.ToArray());
			}
			if (asHtml) t.PrintHtml(sb, false, false, true, 0, "hs-table");
			else t.Print(sb, false, false, true, 0, true);
		}
	}

	#endregion

}
