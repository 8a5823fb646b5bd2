/*
 * Turns a booking's flight segments into text lines for a template variable, choosing segments by
 * status code and, if enabled, by the coupons of a ticket found in the variable's data.
 * OnGetValueAsync first searches the booking's current segments. If nothing matched and history is
 * enabled, it falls back to segment changes stored in the booking's itinerary history. Each chosen
 * segment is formatted by one of two line builders according to SegmentOutFormat, and the ticket
 * and segments used are recorded to history before the lines are returned. The human-readable
 * methods reuse that value and join the lines to suit the output type.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using BrivoLio.Variables;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using Newtonsoft.Json;

namespace EVDEFEN.Travel.Variables
{
	public class SegmentsInfoSource : VariableSourceBase<GdsBooking, string[]>
	{
		/// <summary>
		/// Defaults give one line: the earliest current segment with status UN, in Simple format,
		/// with no history fallback and no ticket filter.
		/// </summary>
		public SegmentsInfoSource() : base("Booking segments", true)
		{
			SegmentStatusesToShow = new[]
			{
				"UN",
			};

			OnlyFirst = true;
			SegmentOutFormat = SegmentOutFormatEnum.Simple;
			UseHistoryData = false;
			UseTicketContext = false;
		}

		/// <summary>
		/// Status codes are compared case-insensitively. When OnlyFirst is set, their order is a
		/// priority order.
		/// </summary>
		public string[] SegmentStatusesToShow { set; get; }
		public bool OnlyFirst { get; set; }
		public SegmentOutFormatEnum SegmentOutFormat { set; get; }
		/// <summary>
		/// Read only when SegmentOutFormat is Custom; the template must not be null, because
		/// Replace is called on it directly.
		/// </summary>
		public string CustomFormat { set; get; }
		/// <summary>
		/// Enables the fallback to itinerary history changes, used only when the current segments
		/// gave no line.
		/// </summary>
		public bool UseHistoryData { set; get; }
		/// <summary>
		/// Keeps only segments that match a coupon of the ticket found in Data; when no ticket is
		/// found, nothing is filtered out.
		/// </summary>
		public bool UseTicketContext { set; get; }

#region Overrides of VariableSourceBase

		public override VariableScope AllowedVariableScope => VariableScope.Bundle;

		protected override Task<string[]> OnGetValueAsync(DataContext context, GdsBooking book, CancellationToken ct)
		{
			// A null booking yields a null value rather than an empty array, so
			// OnToHumanStringAsync then returns null.
			if (book == null)
				return Task.FromResult(default(string[]));

			var ret = new List<string>();

			// Holds the segments passed to the history record at the end; it stays null when no
			// segment matched.
			IFlightSegment[] retObjects = null;

			GdsTicket tkt = null;

			// First-only mode. Statuses are tried one at a time in list order, and the search
			// stops at the first status that produces a line.
			if (OnlyFirst && SegmentStatusesToShow?.Any() == true)
			{
				// With statuses {"HK","UN"}, a usable HK segment means UN segments are never
				// looked at, even if one departs earlier.
				foreach (string status in SegmentStatusesToShow)
				{
					var segs = book.GetSegments(context)
					               .OfType<GdsFlightSegment>()
					               .Where(fs => !fs.IsMissed && fs.Status?.Equals(status,
						                      StringComparison.OrdinalIgnoreCase) == true)
					               .OrderBy(x => x.GetDepartureDateTimeUtc(context)).ToArray();
					// The ticket is looked up only once, on the first status that needs it, and is
					// reused for later statuses and for the history fallback.
					if (UseTicketContext)
					{
						if (tkt == null)
							tkt = Data != null ? FindObject<GdsTicket>(Data) : null;
						if (tkt != null)
						{
							segs = segs.Where(seg => tkt.Coupons.Any(c => c.SameSegment(context, seg))).ToArray();
						}
					}

					// retObjects is overwritten for each status that has segments, so it ends up
					// holding the segments of the last status examined.
					if (segs.Any())
						retObjects = segs.ToArray();

					foreach (var seg in segs)
					{
						string line = GetLineFromFlightSegment(seg);
						if (line == null)
							continue;

						ret.Add(line);
						if (OnlyFirst)
							break;
					}
					// In this branch OnlyFirst is always true, so the loop ends as soon as any
					// line has been added.
					if (OnlyFirst && ret.Any())
						break;
				}

				if (!ret.Any() && UseHistoryData)
				{
					// Each change is paired with the time of its record, so the segments can later
					// be ordered newest first. A booking without history gives an empty array.
					var recs = book.ItineraryHistory?.Records.SelectMany(x =>
					{
						var ret = new List<(DateTime, SegmentChange)>();
						foreach (var ch in x.Changes)
						{
							ret.Add((x.RecordTimeUtc, ch));
						}
						return ret;
					}).ToArray() ?? Array.Empty<(DateTime, SegmentChange)>();

					if (UseTicketContext)
					{
						if (tkt == null)
							tkt = Data != null ? FindObject<GdsTicket>(Data) : null;
						if (tkt != null)
						{
							recs = recs.Where(histSeg => tkt.Coupons.Any(c => c.SameSegment(context, histSeg.Item2.Segment))).ToArray();
						}
					}

					foreach (string status in SegmentStatusesToShow)
					{
						// A history change counts for a status if the segment's old Status or its
						// NewStatus equals it.
						var histSegs = recs.Where(x =>
						                         {
							                         var ret = x.Item2.Segment
							                                    ?.Status
							                                    ?.Equals(status, StringComparison.OrdinalIgnoreCase) ==
							                                   true ||
							                                   x.Item2.Segment
							                                    ?.NewStatus
							                                    ?.Equals(status, StringComparison.OrdinalIgnoreCase) ==
							                                   true;
							                         return ret;
						                         })
						                   .Select(x => (x.Item1, x.Item2.Segment))
						                   .ToArray();

						if (histSegs.Any())
							retObjects = histSegs.Select(x => x.Item2).OfType<IFlightSegment>().ToArray();

						// The newest change is used first, so in first-only mode the most recent
						// matching change supplies the line.
						foreach (var s in histSegs.OrderByDescending(x => x.Item1))
						{
							string line = GetLineFromSegment(s.Item2);
							if (line == null)
								continue;

							ret.Add(line);
							if (OnlyFirst)
								break;
						}
						if (OnlyFirst && ret.Any())
							break;
					}
				}
			}
			else
			{
				// Runs when OnlyFirst is off or no statuses are listed. Every matching segment is
				// collected in departure order.
				var segs = book.GetSegments(context)
				               .OfType<GdsFlightSegment>()
				               .Where(fs =>
				               {
					               // With no statuses, every segment that is not missed passes.
					               // With statuses, a segment passes if its status matches any of
					               // them, and IsMissed is not checked in that case.
					               var ret = (fs.IsMissed == false &&
					                          (SegmentStatusesToShow == null ||
					                           SegmentStatusesToShow.Any() == false)) ||
					                         SegmentStatusesToShow?.Any(
						                         status => fs.Status?.Equals(status,
							                         StringComparison.OrdinalIgnoreCase) == true) == true;
					               return ret;
				               })
				               .OrderBy(x => x.GetDepartureDateTimeUtc(context)).ToArray();

				if (UseTicketContext)
				{
					// Unlike the first-only branch, the ticket is looked up here directly, since
					// tkt is still null at this point.
					tkt = Data != null ? FindObject<GdsTicket>(Data) : null;
					if (tkt != null)
					{
						segs = segs.Where(seg => tkt.Coupons.Any(c => c.SameSegment(context, seg))).ToArray();
					}
				}

				if (segs?.Any() == true)
					retObjects = segs.ToArray();

				foreach (var seg in segs)
				{
					string line = GetLineFromFlightSegment(seg);
					if (line == null)
						continue;

					ret.Add(line);
					// Reached with OnlyFirst true only when the status list is empty; then the
					// earliest segment that is not missed gives the single line.
					if (OnlyFirst)
						break;
				}

				if (!ret.Any() && UseHistoryData)
				{
					var recs = book.ItineraryHistory?.Records.SelectMany(x =>
					{
						var ret = new List<(DateTime, SegmentChange)>();
						foreach (var ch in x.Changes)
						{
							ret.Add((x.RecordTimeUtc, ch));
						}
						return ret;
					}).ToArray() ?? Array.Empty<(DateTime, SegmentChange)>();
					if (UseTicketContext)
					{
						if (tkt == null)
							tkt = Data != null ? FindObject<GdsTicket>(Data) : null;
						if (tkt != null)
						{
							recs = recs.Where(histSeg => tkt.Coupons.Any(c => c.SameSegment(context, histSeg.Item2.Segment))).ToArray();
						}
					}
					var histSegs = recs.Where(x =>
						                   {
							                   // With no statuses listed, every history change
							                   // passes. Otherwise a change passes if its old or
							                   // new status matches any listed status.
							                   var ret = SegmentStatusesToShow?.Any() != true ||
							                             SegmentStatusesToShow?.Any(status =>
								                             x.Item2.Segment
								                              ?.Status
								                              ?.Equals(status, StringComparison.OrdinalIgnoreCase) ==
								                             true) ==
							                             true ||
							                             SegmentStatusesToShow?.Any(status =>
								                             x.Item2.Segment
								                              ?.NewStatus
								                              ?.Equals(status, StringComparison.OrdinalIgnoreCase) ==
								                             true) == true;
							                   return ret;
						                   })
					                   .Select(x => (x.Item1, x.Item2.Segment))
					                   .ToArray();

					if (histSegs.Any())
						retObjects = histSegs.Select(x => x.Item2).OfType<IFlightSegment>().ToArray();

					foreach (var s in histSegs.OrderByDescending(x => x.Item1))
					{
						string line = GetLineFromSegment(s.Item2);
						if (line == null)
							continue;

						ret.Add(line);
						if (OnlyFirst)
							break;
					}
				}
			}

			// Recorded even when nothing matched; tkt and retObjects may then be null.
			HistoryItemSegmentsVariableTicketContextApplied.Record(context, ParentVariable.Name, tkt, retObjects);

			return Task.FromResult(ret.ToArray());
		}

		private string GetLineFromFlightSegment(GdsFlightSegment seg)
		{
			if (seg == null)
				return null;

			// In Simple format, carrier XX with flight "0123" departing 5 March gives "XX123
			// 05MAR". Gds output is trimmed at the end, so an empty supplier reference leaves no
			// trailing space. An undefined format value throws.
			string line = SegmentOutFormat switch
			{
				SegmentOutFormatEnum.Simple => seg.MarketingCarrierCode +
				                               seg.FlightNumber.TrimStart('0') + " " +
				                               seg.DepartureDateTime.ToString("ddMMM", CultureInfo.InvariantCulture)
				                                  .ToUpper(),
				SegmentOutFormatEnum.Gds =>
					$"{seg.MarketingCarrierCode} {seg.FlightNumber} {seg.ReservationClassCode} {seg.DepartureDateTime.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpper()} {seg.DepartureCode}{seg.ArrivalCode} {seg.Status}{seg.PaxCount} {seg.DepartureDateTime:HHmm} {seg.ArrivalDateTime:HHmm} {seg.SupplierRef}"
					   .TrimEnd(),
				SegmentOutFormatEnum.Custom => GetCustomStringFromTemplate(seg, CustomFormat).TrimEnd(),
				var _ => throw new ArgumentOutOfRangeException()
			};

			return line;
		}

		/// <summary>
		/// Used for segments taken from history changes. Its Gds form has no passenger count and no
		/// supplier reference, unlike the line built for current segments.
		/// </summary>
		private string GetLineFromSegment(IFlightSegment seg)
		{
			if (seg == null)
				return null;

			string line = SegmentOutFormat switch
			{
				SegmentOutFormatEnum.Simple => seg.MarketingCarrierCode +
				                               seg.FlightNumber.TrimStart('0') + " " +
				                               seg.DepartureDateTime.ToString("ddMMM", CultureInfo.InvariantCulture)
				                                  .ToUpper(),
				SegmentOutFormatEnum.Gds =>
					$"{seg.MarketingCarrierCode} {seg.FlightNumber} {seg.ReservationClassCode} {seg.DepartureDateTime.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpper()} {seg.DepartureCode}{seg.ArrivalCode} {seg.Status} {seg.DepartureDateTime:HHmm} {seg.ArrivalDateTime:HHmm}"
					   .TrimEnd(),
				SegmentOutFormatEnum.Custom => GetCustomStringFromTemplate(seg, CustomFormat).TrimEnd(),
				var _ => throw new ArgumentOutOfRangeException()
			};

			return line;
		}

		protected override string OnToHumanString(DataContext context, GdsBooking book, OutputTypeEnum outType = OutputTypeEnum.Html)
		{
			return AsyncHelpers.RunSync(() => OnToHumanStringAsync(context, book, CancellationToken.None, outType));
		}

		protected override async Task<string> OnToHumanStringAsync(DataContext context, GdsBooking book, CancellationToken ct, OutputTypeEnum outType = OutputTypeEnum.Html)
		{
			// Returns the same array that OnGetValueAsync builds, so any selection settings apply
			// here too.
			string[] ret = await GetValueAsync(context, book, ct, false).ConfigureAwait(false);
			if (ret != null && outType == OutputTypeEnum.Plain)
			{
				// Plain output puts one segment per line, Html output separates segments with
				// break tags, and Json output gives a compact array. Any other output type returns
				// null.
				return string.Join("\n", ret);
			}
			if (ret != null && outType == OutputTypeEnum.Html)
			{
				return string.Join("<br />", ret);
			}
			if (ret != null && outType == OutputTypeEnum.Json)
			{
				return JsonHelper.ObjectToJson(ret, JsonHelper.ShowSettings, Formatting.None);
			}

			return null;
		}

		[JsonIgnore]
		public override VariableUpdateStyleEnum UpdateStyle => VariableUpdateStyleEnum.Independent;

		/// <summary>
		/// Checking does nothing; this source has no configuration it validates.
		/// </summary>
		public override Task OnCheckAsync(DataContext context, CancellationToken ct)
		{
			return Task.CompletedTask;
		}
		/// <summary>
		/// Each token is distinct, so the order of the replacements does not matter. Flight " 0042"
		/// gives 42 for [Flight] and 0042 for [Flight(4)]. A departure on 07 March gives 7 for
		/// [DepDay], 3 for [DepMonth] and MAR for [DepMonthAbbr]. Only the month abbreviation uses
		/// the invariant culture.
		/// </summary>
		public static string GetCustomStringFromTemplate(IFlightSegment seg, string template)
		{
			return template.Replace("[Carrier]", seg.MarketingCarrierCode)
			               .Replace("[Flight]", seg.FlightNumber.TrimStart(' ', '0'))
			               .Replace("[Flight(4)]", seg.FlightNumber.Trim().PadLeft(4, '0'))
			               .Replace("[DepDay]", seg.DepartureDateTime.ToString("dd").TrimStart('0'))
			               .Replace("[DepDay(2)]", seg.DepartureDateTime.ToString("dd"))
			               .Replace("[DepMonth]", seg.DepartureDateTime.ToString("MM").TrimStart(' ', '0'))
			               .Replace("[DepMonth(2)]", seg.DepartureDateTime.ToString("MM"))
			               .Replace("[DepMonthAbbr]",
				               seg.DepartureDateTime.ToString("MMM", CultureInfo.InvariantCulture).ToUpper())
			               .Replace("[DepYear(2)]", seg.DepartureDateTime.ToString("yy"))
			               .Replace("[DepYear(4)]", seg.DepartureDateTime.ToString("yyyy"))
			               .Replace("[SegStatus]", seg.Status)
			               .Replace("[DepAirportCode]", seg.DepartureCode)
			               .Replace("[ArrAirportCode]", seg.ArrivalCode);
		}

		/// <summary>
		/// The value is never reported as empty, whatever the selection returns.
		/// </summary>
		public override bool IsEmpty => false;
		#endregion
	}
}
