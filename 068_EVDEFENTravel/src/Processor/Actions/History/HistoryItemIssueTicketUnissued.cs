/*
 * Records an Info history event listing the ticketing targets that were not issued, and later
 * replaces passenger names in it during personal-data cleanup. RecordAsync attaches passenger
 * names to each target before storing, and it passes the session to FastRecordAsync where the
 * sibling items pass null. ShowDetails prints the targets, and CleanupPersonalDataAsync rewrites
 * the stored names and saves the event.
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
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemIssueTicketUnissued: HistoryItemBase
{
	public class Data
	{
		public GdsEnum Gds { get; set; }
		public ToTicketDescriptor[] Targets { get; set; }
	}


	private const int Id = 5073;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemIssueTicketUnissued(): base(Id, ItemClass)
	{
	}


	public static Task RecordAsync(DataContext context,
	                               GdsSession session,
	                               GdsBooking book,
	                               ToTicketDescriptor[] targets,
	                               CancellationToken ct)
	{
		// Passengers are read from the booking and passed to SavePaxName on every target before
		// Data is built. The stored descriptors therefore carry whatever that call sets, and the
		// cleanup below works on their PaxNames.
		GdsPassenger[] passengers = book.GetPassengers(context, false);
		foreach (ToTicketDescriptor target in targets) target.SavePaxName(passengers);
		Data data = new()
		{
			Gds = session.GDSType,
			Targets = targets
		};
		return FastRecordAsync(context, Id, ItemClass, session, data, ct);
	}


	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Not all tickets are issued.";
	}


	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		if (data?.Targets is null) return null;
		return "Unissued:\n" + string.Join("\r\n",
		                                   data.Targets.Select(
			                                                    tt => tt.ToHumanString(GdsSession
				                                                    .PqName(data
					                                                    .Gds))));
	}


	public override Task<bool> CleanupPersonalDataAsync(DataContext context,
	                                                    HistoryEvent historyEvent,
	                                                    List<DestroyedPaxData> destroyed,
	                                                    CancellationToken ct)
	{
		// Only events whose Data is this item's Data type are changed; any other event returns
		// false without saving.
		if (historyEvent.Data is not Data data) return Task.FromResult(false);
		foreach (ToTicketDescriptor target in data.Targets)
		{
			if (target.PaxNames is null) continue;
			for (int i = 0; i < target.PaxNames.Length; i++)
			{
				string paxName = target.PaxNames[i];
				if (string.IsNullOrWhiteSpace(paxName)) continue;
				// Names that already contain "Passenger" are skipped, including the "Passenger
				// data removed" placeholder, so running cleanup again leaves replaced names alone.
				// This check is case-sensitive.
				if (paxName.IndexOf("Passenger", StringComparison.Ordinal) >= 0) continue;
				// The first destroyed entry whose old first and old last names both occur in the
				// stored name, ignoring case, supplies the replacement in "LastName FirstName"
				// order. For example, stored "LAST/FIRST" matches an entry with old names "Last"
				// and "First". With no match, the name becomes a placeholder.
				DestroyedPaxData dpd = destroyed.FirstOrDefault(x => paxName.IndexOf(x.OldFirstName, StringComparison.OrdinalIgnoreCase) >= 0 && paxName.IndexOf(x.OldLastName, StringComparison.OrdinalIgnoreCase) >= 0);
				if (dpd is not null) target.PaxNames[i] = dpd.LastName + " " + dpd.FirstName;
				else target.PaxNames[i] = "Passenger data removed";
			}
		}
		return historyEvent.SaveAsync(context, false, ct);
	}
}
