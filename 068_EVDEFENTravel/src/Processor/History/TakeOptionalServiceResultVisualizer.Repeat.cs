/*
 * Builds a history view of optional-service results for a booking and renders it as plain text or
 * HTML. CreateAsync gathers the distinct passenger and segment tattoos from the results and copies
 * each result into a Data record. It then has the inherited CollectSegmentsAndPaxesAsync collect
 * segments and passengers for those tattoos. Print reads the inherited Paxes and Segments together
 * with Services, so it depends on that collection step having run first. One passenger gives a
 * flat table with one row per service. Several passengers give a grid with one column per
 * passenger, labelled P1, P2 and so on.
 */
using System.Text;
using BelbeRix;
using BelbeRix.HtmlHistory;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.DictSync.Dictionary.RFIC;

namespace EVDEFEN.Travel.Processor.History;

public class TakeOptionalServiceResultVisualizer : PaxesAndSegmentsVisualizerBase
{
	public static async Task<TakeOptionalServiceResultVisualizer> CreateAsync(DataContext context, GdsBooking book, TakeOptionalServiceResult[] takenOptionalServices,
		CancellationToken ct)
	{
		// Distinct uses default string equality, while later matching against passengers and
		// segments goes through the tattoo comparers.
		var paxTattoos = takenOptionalServices.Select(x => x.PaxTattoo).Distinct().ToArray();
		var paxes = (await book.GetPassengersAsync(context, false, ct)).Where(x => paxTattoos.Any(t => PaxTattoosComparer.Default.Equals(t, x.PaxIndex)))
		                                                                                    .OrderBy(x => x.PaxIndexCryptic)
		                                                                                    .ToDictionary(x => x.PaxIndex, x => x.FullName);
		var segTattoos = takenOptionalServices.Select(x => x.SegmentTattoo).Distinct().ToArray();
		var seats = takenOptionalServices.Select(x => new Data
		{
			PaxTattoo = x.PaxTattoo,
			SegTattoo = x.SegmentTattoo,
			ServiceType = x.ServiceType,
			Quantity = x.Quantity,
			SupplierCode = x.SupplierCode,
			SsrCode = x.SsrCode,
			RficCode = x.RficCode,
			RficSubcode = x.RficSubcode,
			Name = x.Name,
			Error = x.Error
		}).ToArray();

		var visualizer = new TakeOptionalServiceResultVisualizer
		{
			Services = seats
		};
		// Print reads the inherited Paxes and Segments, which this call is handed the tattoos for,
		// so it has to finish before the instance is returned.
		await visualizer.CollectSegmentsAndPaxesAsync(context, book, paxTattoos, segTattoos, ct).ConfigureAwait(false);
		return visualizer;
	}

	public required Data[] Services { get; set; }

	public void Print(StringBuilder sb, bool asHtml)
	{
		// The error column is added for the whole table as soon as any single service carries an
		// error, not per row.
		var anyError = Services.Any(x => !string.IsNullOrEmpty(x.Error));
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
				// Five columns: segment, type with quantity, RFIC code/subcode, name and error;
				// column 1 gets no cell class.
				table = new TextTable(null, new string?[5]) {CellClasses = {[0] = "hs-monotype", [2] = "hs-monotype", [3] = "hs-monotype", [4] = "hs-monotype-error"}};
			}
			else
			{
				table = new TextTable(null, new string?[4]) {CellClasses = {[0] = "hs-monotype", [2] = "hs-monotype", [3] = "hs-monotype"}};
			}

			foreach (var segmentData in Segments.Data)
			{
				// Only the first service row under a segment shows the segment label; the rows
				// after it leave that cell null so they read as belonging to the row above.
				var first = true;
				foreach (var seat in Services.Where(s => SegmentTattoosComparer.Default.Equals(s.SegTattoo, segmentData.Tattoo)))
				{
					var arr = new List<string?> {first ? PaxesAndSegmentsVisualizerBase.SegmentDataToString(segmentData) : null};
					
					if (asHtml)
						arr.Add($"<span style=\"font-weight:lighter;\">{seat.ServiceType}</span> {seat.Quantity}");
					else
						arr.Add($"{seat.ServiceType} {seat.Quantity}");
					
					// The RFIC cell is filled only when both parts are non-empty, for example code
					// "X" and subcode "Y" give "X/Y"; if either part is missing, the cell is null.
					arr.Add(!string.IsNullOrEmpty(seat.RficCode) && !string.IsNullOrEmpty(seat.RficSubcode) ? $"{seat.RficCode}/{seat.RficSubcode}" : null);
					arr.Add(seat.Name);
					if (anyError)
					{
						arr.Add(seat.Error);
					}
					table.Add(arr.ToArray());
					first = false;
				}
			}

			if (asHtml) table.PrintHtml(sb);
			else table.Print(sb);
		}
		else
		{
			// The leading null title sits over the segment column; one title per passenger follows
			// in Paxes order, so P1 is Paxes[0].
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
			var text = new StringBuilder();
			foreach (var segmentData in Segments.Data)
			{
				// Starts true so the first row produced for this segment carries its label; it is
				// cleared straight after use.
				var anyHere = true;
				var arr = Services.Where(s => SegmentTattoosComparer.Default.Equals(s.SegTattoo, segmentData.Tattoo)).ToList();
				// Drains this segment's services row by row, and each row takes at most one
				// service per passenger. For example, if P1 has two services on the segment and P2
				// has one, row one holds the segment label, P1's first service and P2's service.
				// Row two holds a null label, P1's second service and null for P2.
				while (arr.Count > 0)
				{
					var l = new List<string?> {anyHere ? PaxesAndSegmentsVisualizerBase.SegmentDataToString(segmentData) : null};
					anyHere = false;
					foreach (var pax in Paxes)
					{
						var seat = arr.FirstOrDefault(s => PaxTattoosComparer.Default.Equals(s.PaxTattoo, pax.PaxIndex));
						if (seat == null) l.Add(null);
						else
						{
							// Removing the placed service makes the next row pick up this
							// passenger's next service on the same segment.
							arr.Remove(seat);
							// One buffer is reused for every cell, so it is cleared before each
							// one; each cell's text is copied out by ToString.
							text.Clear();
							if (asHtml)
							{
								text.LineStart().Text(HistoryHtmlStyleEnum.Lighter, seat.ServiceType.ToString()).Append(' ').Append(seat.Quantity);
								if (!string.IsNullOrEmpty(seat.RficCode) && !string.IsNullOrEmpty(seat.RficSubcode)) text.Append(' ').Append(seat.RficCode).Append('/').Append(seat.RficSubcode);
								if (!string.IsNullOrWhiteSpace(seat.Name)) text.Append(' ').Append(seat.Name);
								// The error goes on its own line styled as an error, below the
								// service details in the same cell.
								if (!string.IsNullOrWhiteSpace(seat.Error)) text.LineEnd().LineStart(0, HistoryHtmlStyleEnum.Error).Append(seat.Error);
								text.LineEnd();
							}
							else
							{
								text.Append(seat.ServiceType).Append(' ').Append(seat.Quantity).Append(' ');
								if (!string.IsNullOrEmpty(seat.RficCode) && !string.IsNullOrEmpty(seat.RficSubcode)) text.Append(' ').Append(seat.RficCode).Append('/').Append(seat.RficSubcode);
								if (!string.IsNullOrWhiteSpace(seat.Name)) text.Append(' ').Append(seat.Name);
								// In plain text the error follows the details on a new line inside
								// the same cell.
								if (!string.IsNullOrWhiteSpace(seat.Error)) text.AppendLine().AppendLine(seat.Error);
							}
							l.Add(text.ToString());
						}
					}
					table.Add(l.ToArray());
				}
			}

			if (asHtml) table.PrintHtml(sb);
			else table.Print(sb);
		}
	}

	/// <summary>
	/// Flat copy of one TakeOptionalServiceResult, kept so the view can be printed without the
	/// original result objects.
	/// </summary>
	public class Data
	{
		public required string PaxTattoo { get; set; }
		public required string SegTattoo { get; set; }
		public required OptionalServiceTypeEnum ServiceType { get; set; }
		public required string Quantity { get; set; }
		public required string SupplierCode { get; set; }
		public required string SsrCode { get; set; }
		public required string RficCode { get; set; }
		public required string RficSubcode { get; set; }
		public required string Name { get; set; }
		public required string Error { get; set; }
	}
}
