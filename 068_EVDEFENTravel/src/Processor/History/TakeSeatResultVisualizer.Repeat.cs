/*
 * Builds a seat-assignment history view for a booking and renders it as plain text or HTML.
 * CreateAsync collects the distinct passenger and segment tattoos, copies each TakeSeatResult into
 * Data, and lets the inherited CollectSegmentsAndPaxesAsync collect segments and passengers. Print
 * uses the inherited Paxes and Segments: a two- or three-column table for one passenger, or a
 * segment-by-passenger grid labelled P1..Pn for several.
 */
using System.Text;
using BelbeRix;
using BelbeRix.HtmlHistory;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.History;

public class TakeSeatResultVisualizer : PaxesAndSegmentsVisualizerBase
{
	public static async Task<TakeSeatResultVisualizer> CreateAsync(DataContext context, GdsBooking book, TakeSeatResult[] takenSeats, CancellationToken ct)
	{
		var paxTattoos = takenSeats.Select(x => x.PaxTattoo).Distinct().ToArray();
		var segTattoos = takenSeats.Select(x => x.SegmentTattoo).Distinct().ToArray();
		var seats = takenSeats.Select(x => new Data {PaxTattoo = x.PaxTattoo, SegTattoo = x.SegmentTattoo, Row = x.Row, Place = x.Place, Error = x.Error}).ToArray();

		var visualizer = new TakeSeatResultVisualizer
		{
			Seats = seats
		};
		// Must complete before Print, which reads the inherited Paxes and Segments filled for
		// these tattoos.
		await visualizer.CollectSegmentsAndPaxesAsync(context, book, paxTattoos, segTattoos, ct).ConfigureAwait(false);
		return visualizer;
	}

	public required Data[] Seats { get; set; }

	public void Print(StringBuilder sb, bool asHtml)
	{
		var anyError = Seats.Any(x => !string.IsNullOrEmpty(x.Error));
		if (Paxes.Length == 1)
		{
			var pax = Paxes[0];
			if (asHtml)
			{
				sb.ParagraphStart()
				  .AppendPaxName(pax)
				  .ParagraphEnd();
			}
			else
			{
				sb.AppendPaxName(pax).AppendLine();
			}

			TextTable table;
			if (anyError)
			{
				// Segment, seat and error columns; the error column is present only when some seat
				// has an error.
				table = new TextTable(null, new string?[3]) {CellClasses = {[0] = "hs-monotype", [1] = "hs-monotype", [2] = "hs-monotype-error"}};
			}
			else
			{
				table = new TextTable(null, new string?[2]) {CellClasses = {[0] = "hs-monotype", [1] = "hs-monotype"}};
			}

			foreach (var segmentData in Segments.Data)
			{
				// Takes the first seat on the segment, without checking the passenger; a segment
				// with no seat gets null cells.
				var seat = Seats.FirstOrDefault(s => SegmentTattoosComparer.Default.Equals(s.SegTattoo, segmentData.Tattoo));
				if (anyError)
					table.Add(PaxesAndSegmentsVisualizerBase.SegmentDataToString(segmentData), seat?.Seat, seat?.Error);
				else
					table.Add(PaxesAndSegmentsVisualizerBase.SegmentDataToString(segmentData), seat?.Seat);
			}

			if (asHtml) table.PrintHtml(sb);
			else table.Print(sb);
		}
		else
		{
			var titles = new List<string?> {null};
			for (var i = 0; i < Paxes.Length; ++i)
			{
				titles.Add($"P{i + 1}");
				if (asHtml)
				{
					sb.LineStart().Text(HistoryHtmlStyleEnum.Bold, $"P{i + 1}").Append(": ").AppendPaxName(Paxes[i]).LineEnd();
				}
				else
				{
					sb.Append($"P{i + 1}: ").AppendPaxName(Paxes[i]).AppendLine();
				}
			}

			var table = new TextTable(null, titles.ToArray());
			foreach (var segmentData in Segments.Data)
			{
				// Exactly one row per segment, with one cell per passenger in Paxes order.
				var arr = new List<string?> {PaxesAndSegmentsVisualizerBase.SegmentDataToString(segmentData)};
				foreach (var pax in Paxes)
				{
					var seat = Seats.FirstOrDefault(s => SegmentTattoosComparer.Default.Equals(s.SegTattoo, segmentData.Tattoo) &&
					                                     PaxTattoosComparer.Default.Equals(s.PaxTattoo, pax.PaxIndex));
					if (asHtml)
					{
						// With an error, HTML cells place the styled error below the seat after a
						// line break; without one, the cell is just the seat or null.
						arr.Add(string.IsNullOrEmpty(seat?.Error)
							? seat?.Seat
							: $"{seat.Seat}<br/>{HistoryHtmlStringBuilderHelper.AsStyledHtmlText(seat.Error, HistoryHtmlStyleEnum.Error)}");
					}
					else
					{
						arr.Add(string.IsNullOrEmpty(seat?.Error) ? seat?.Seat : $"{seat.Seat}\n{seat.Error}");
					}
				}

				table.Add(arr.ToArray());
			}

			if (asHtml) table.PrintHtml(sb);
			else table.Print(sb);
		}
	}

	public class Data
	{
		public required string PaxTattoo { get; set; }
		public required string SegTattoo { get; set; }
		public required int Row { get; set; }
		public required char Place { get; set; }
		public string? Error { get; set; }
		/// <summary>
		/// Row and place joined without a separator, for example Row 12 and Place 'C' give "12C".
		/// </summary>
		public string Seat => $"{Row}{Place}";
	}
}
