/*
 * Writes and renders a debug history entry for an infant passenger whose flight segments were left
 * unticketed on a domestic itinerary, keyed to the given country code. RecordAsync copies the
 * passenger's name, type and indexes, plus the skipped segments, into a Data snapshot and stores
 * it through the GDS session. ShowTitle and ShowDetails later read that snapshot back.
 * CleanupPersonalDataAsync rewrites the stored name once passenger data has been destroyed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemIgnoredTicketlessInfant : HistoryItemBase
	{
		private const int Id = 3109;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

		public HistoryItemIgnoredTicketlessInfant()
			: base(Id, ItemClass)
		{
		}

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsPassenger pax, GdsFlightSegment[] nonTicketedSegments, string countryCode, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				PaxFullName = pax.FullName,
				PaxType = pax.PaxType,
				PaxIndex = pax.PaxIndex,
				PaxCrypticIndex = pax.PaxIndexCryptic,
				Segments = nonTicketedSegments,
				CountryCode = countryCode
			}, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Infant does not need a ticket for domestic flights.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			if (data == null)
				return null;

			// Each segment goes on its own tab-indented line after the passenger line; a missing
			// Data payload yields no details at all.
			return $"Country code: {data.CountryCode}\n{data.PaxFullName} ({data.PaxType}) does not a ticket for\n\t{string.Join("\r\n\t", data.Segments.Select(x => x.ToString()))}";
		}

		public class Data
		{
			public string CountryCode { get; set; }

			public string PaxFullName;
			public string PaxType;
			public string PaxIndex;
			public string PaxCrypticIndex;
			public GdsFlightSegment[] Segments;
		}

		public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
		{
			// The ordinal, case-sensitive check for "Passenger" skips names that already hold the
			// placeholder, so a repeated cleanup pass does not rewrite or save the event again.
			if(historyEvent.Data is Data data && data.PaxFullName.IndexOf("Passenger", System.StringComparison.Ordinal) < 0)
			{
				// The first destroyed record matches when both its old first name and its old last
				// name appear anywhere in the full name, ignoring case: "SMITH/JOHN MR" matches
				// old names "john" and "Smith", and is rewritten as the new "LastName FirstName".
				DestroyedPaxData paxData = destroyed.FirstOrDefault(x =>
					data.PaxFullName.IndexOf(x.OldFirstName, System.StringComparison.OrdinalIgnoreCase) >= 0 &&
					data.PaxFullName.IndexOf(x.OldLastName, System.StringComparison.OrdinalIgnoreCase) >= 0);
				if (paxData != null)
					data.PaxFullName = paxData.LastName + " " + paxData.FirstName;
				else
					data.PaxFullName = "Passenger data removed";
				return historyEvent.SaveAsync(context, false, ct);
			}
			// False tells the caller that this event was left unchanged.
			return Task.FromResult(false);
		}
	}
}
