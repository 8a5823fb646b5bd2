/*
 * Records which optional services cannot get an EMD because their service status is unconfirmed.
 * RecordAsync loads the booking's passengers and flight segments and keeps only those that the
 * services reference. It merges services that share a name, coupons and status into one entry.
 * ShowDetails joins the three stored arrays back together: it adds a passenger name only when an
 * entry has exactly one passenger, and prints one route, date and status line per segment.
 * CleanupPersonalDataAsync replaces or blanks the names in the stored Pax list and saves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	/// <summary>
	/// It is not possible to issue an EMD for the following optional services:
	/// </summary>
	public class HistoryItemIssueEmdNotIssue : HistoryItemBase
	{
		private const int Id = 5393;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemIssueEmdNotIssue() : base(Id, ItemClass, SpecialIndicatorEnum.None)
		{
		}

		public class Pax
		{
			public string Index { get; set; }

			public string Firstname { get; set; }

			public string Lastname { get; set; }
		}

		public class Segment
		{
			public string Index { get; set; }

			public string Dep { get; set; }

			public string Arr { get; set; }

			public DateTime Date { get; set; }
		}

		public class SegStatus
		{
			public string Index { get; set; }

			public string Status { get; set; }
		}

		public class Service
		{
			public string Name { get; set; }

			public string[] Paxes { get; set; }

			public SegStatus[] Segments { get; set; }
		}

		public class Data
		{
			public Pax[] Paxes { get; set; }

			public Segment[] Segments { get; set; }

			public Service[] Services { get; set; }
		}

		public static async Task<HistoryEvent> RecordAsync(DataContext context, GdsBooking book, GdsOptionalService[] services, CancellationToken ct)
		{
			var allPaxes = await book.GetPassengersAsync(context, false, ct);

			var allSegments = book.GetAllFlightSegments(context, false);
			// Blank indexes are dropped here, so they never get a Pax entry, though they can still
			// appear in a group's Paxes list below.
			var paxIndexes = services.Select(x => x.PaxIndex).Where(x => !string.IsNullOrWhiteSpace(x)).Distinct().ToArray();
			// Services without coupons add no segments; tattoos shared by several services are
			// stored once.
			var segmentTattoos = services.Where(x => x.Coupons != null).SelectMany(x => x.Coupons).Select(x => x.SegmentTattoo).Where(x => !string.IsNullOrWhiteSpace(x)).Distinct().ToArray();
			// The key is the plain concatenation of name, coupon hash and status code. Services
			// that differ only by passenger fall into one group, which is how one entry can list
			// several passengers.
			var grouped = services.GroupBy(x =>  x.CommercialName + x.Coupons.GetStringHash() + x.StatusCode);
			return Record(context, Id, ItemClass, null, new Data
			{
				Paxes = paxIndexes.Select(x =>
				{
					// An index with no matching booking passenger becomes null and is filtered
					// out. Index keeps the service's own string, so the exact string lookup in
					// ShowDetails finds it.
					var pax = allPaxes.FirstOrDefault(px => PaxTattoosComparer.Default.Equals(px.PaxIndex, x));
					if(pax == null)
						return null;
					return new Pax { Index = x, Firstname = pax.FirstName, Lastname = pax.LastName };
				}).Where(x => x != null).ToArray(),
				Segments = segmentTattoos.Select(x =>
				{
					// Unmatched tattoos are dropped the same way, and only the date part of
					// departure is kept.
					var s = allSegments.FirstOrDefault(s => SegmentTattoosComparer.Default.Equals(s.Tattoo, x));
					if(s == null)
						return null;
					return new Segment { Index = x, Dep = s.DepartureCode, Arr = s.ArrivalCode, Date = s.DepartureDateTime.Date };
				}).Where(x => x != null).ToArray(),
				Services = grouped.Select(x => new Service
				{
					Name = x.First().CommercialName,
					Paxes = x.Select(z => z.PaxIndex).Distinct().ToArray(),
					Segments = x.First().Coupons?.OrderBy(y => y.DepartureDate).Select(z => new SegStatus { Index = z.SegmentTattoo, Status = z.Status ?? z.SsrStatus }).ToArray() ?? Array.Empty<SegStatus>()
				}).ToArray()
			});
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "It is not possible to issue an EMD for the following optional services:";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null)
				return null;
			var sb = new StringBuilder();
			foreach (var service in data.Services)
			{
				Pax pax = null;
				// A name is shown only for a single-passenger group, because a combined entry has
				// no single name to print.
				if(service.Paxes.Length == 1)
				{
					pax = data.Paxes.FirstOrDefault(x => string.Equals(x.Index, service.Paxes[0]));
				}

				sb.Append("Issuance of EMD for ancillary service ").AppendLine(service.Name);
				if(pax != null)
				{
					sb.Append("for ");
					if(!string.IsNullOrWhiteSpace(pax.Firstname))
						sb.Append(pax.Firstname).Append(' ');
					if(!string.IsNullOrWhiteSpace(pax.Lastname))
						sb.Append(pax.Lastname).Append(' ');
				}
				// Without a passenger the sentence runs straight from the service name line, for
				// example "Issuance of EMD for ancillary service X" then "is not possible ...".
				sb.AppendLine("is not possible due to the unconfirmed service status.");
				foreach (var ss in service.Segments)
				{
					// Segments dropped at record time have no entry here and are silently skipped.
					var s = data.Segments.FirstOrDefault(x => string.Equals(x.Index, ss.Index));
					if(s == null)
						continue;
					sb.Append('\t').Append(s.Dep).Append(' ').Append(s.Arr).Append(' ');
					// Each segment line looks like a tab, then "LHR JFK 05MAR", then the status.
					// The month abbreviation follows the current culture and is uppercased.
					sb.Append(s.Date.ToString("ddMMM").ToUpperInvariant()).Append(' ').AppendLine(ss.Status);
				}
				sb.AppendLine();
			}
			return sb.ToString();
		}

		public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
		{
			var data = historyEvent.Data as Data;
			if(data == null)
				return Task.FromResult(false);
			// Each stored passenger is matched on both old names through PaxNamesComparer.
			foreach (var pax in data.Paxes)
			{
				var d = destroyed.FirstOrDefault(x => PaxNamesComparer.Default.Equals(pax.Firstname, x.OldFirstName) && PaxNamesComparer.Default.Equals(pax.Lastname, x.OldLastName));
				if(d != null)
				{
					pax.Lastname = d.LastName;
					pax.Firstname = d.FirstName;
				}
				else
				{
					// An unmatched passenger keeps only the word "Passenger" as surname, with no
					// first name.
					pax.Lastname = "Passenger";
					pax.Firstname = null;
				}
			}
			// The event is saved whenever a payload exists, even if no name changed.
			return historyEvent.SaveAsync(context, false, ct);
		}
	}
}
