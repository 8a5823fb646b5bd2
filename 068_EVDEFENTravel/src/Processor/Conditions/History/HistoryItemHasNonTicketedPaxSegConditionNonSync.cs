/*
 * Builds and displays the history entry for a ticketing check that found tickets out of sync.
 * Record and RecordAsync do the same work, one blocking and one awaited: they map passenger index
 * to full name, keep only the non-null tickets as NonSyncInfo snapshots and store the pax/segment
 * pairs given. ShowTitle and ShowDetails read that stored Data back, so their output depends only
 * on what was saved.
 */
using System.Text;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemHasNonTicketedPaxSegConditionNonSync : EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase
{
	private const int Id = 7016;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemHasNonTicketedPaxSegConditionNonSync() : base(Id, ItemClass)
	{ }

	public static EVDEFEN.Processor.History.HistoryEvent Record(DataContext context,
		HasNonTicketedPaxSegCondition condition, GdsBooking book, GdsTicket?[] nonSync, PaxOnSegment[] paxOnSegments)
	{
		// Add throws if two passengers share a PaxIndex, so indexes must be unique within the
		// booking.
		var paxNames = new Dictionary<string, string>();
		foreach (var pax in book.GetPassengers(context, false))
		{
			paxNames.Add(pax.PaxIndex, pax.FullName);
		}
		return EVDEFEN.Processor.History.HistoryItemBase.Record(context, Id, ItemClass, null,
			new Data
			{
				ConditionId = condition.Id,
				NonSyncIsTrue = condition.NonSyncIsTrue,
				Info = nonSync.Where(x => x != null).Select(x => new NonSyncInfo(x!.DisplayTicketNo, x.SyncState, x.LastSyncError, x.LastSyncTime)).ToArray(),
				PaxNames = paxNames,
				NonTicketed = paxOnSegments,
			});
	}

	public static async Task<EVDEFEN.Processor.History.HistoryEvent> RecordAsync(DataContext context,
		HasNonTicketedPaxSegCondition condition, GdsBooking book, GdsTicket?[] nonSync, PaxOnSegment[] paxOnSegments, CancellationToken ct)
	{
		var paxNames = new Dictionary<string, string>();
		foreach (var pax in book.GetPassengers(context, false))
		{
			paxNames.Add(pax.PaxIndex, pax.FullName);
		}
		return await EVDEFEN.Processor.History.HistoryItemBase.RecordAsync(context, Id, ItemClass, null,
			new Data
			{
				ConditionId = condition.Id,
				NonSyncIsTrue = condition.NonSyncIsTrue,
				Info = nonSync.Where(x => x != null).Select(x => new NonSyncInfo(x!.DisplayTicketNo, x.SyncState, x.LastSyncError, x.LastSyncTime)).ToArray(),
				PaxNames = paxNames,
				NonTicketed = paxOnSegments,
			}, ct);
	}

	public override string? ShowTitle(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
	{
		var data = historyEvent.GetData<Data>();
		var sb = new StringBuilder("Reservation has non-synchronized ");
		// The title is singular only when exactly one ticket was stored; no data, zero tickets or
		// several tickets give the plural.
		sb.Append(data is { Info.Length: 1 } ? "ticket." : "tickets.");
		if (data is { NonTicketed.Length: > 0 })
		{
			sb.Append(" Passengers/segments may not have a ticket.");
		}
		return sb.ToString();
	}

	public override string? ShowDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
	{
		var data = historyEvent.GetData<Data>();
		if (data?.Info == null) return null;
		var sb = new StringBuilder();
		foreach (var info in data.Info)
		{
			sb.AppendFormat("Ticket #{0}: {1}", info.TicketNo, info.SyncState.ToHumanString());
			if (!string.IsNullOrWhiteSpace(info.LastSyncError))
			{
				sb.AppendFormat(" \"{0}\"", info.LastSyncError);
				// DateTime.MinValue marks a ticket with no recorded attempt, so no time is printed
				// for it; the u format prints the universal sortable date and time.
				if (info.LastSyncTime != DateTime.MinValue)
					sb.AppendFormat(" An attempt to synchronize was {0:u}\n", info.LastSyncTime);
				else
					sb.AppendLine();
			}
			else
				sb.AppendLine();
		}
		sb.AppendLine();
		if (data.NonTicketed is { Length: > 0 } && data.PaxNames != null)
		{
			foreach (var grp in data.NonTicketed.GroupBy(x => x.PaxType))
			{
				// A pax index with no stored name is printed as the index itself. The names array
				// has one entry per element of the group, so the single-line form below is used
				// only when the group holds one element.
				var names = grp.Select(x => data.PaxNames.ContainsKey(x.PaxIndex) ? data.PaxNames[x.PaxIndex] : x.PaxIndex).ToArray();
				if (names.Length == 1)
					sb.AppendFormat("{0}: {1}\n", grp.Key, names[0]);
				else
				{
					sb.AppendFormat("{0}:\n", grp.Key);
					foreach (var name in names)
					{
						sb.AppendFormat("\t{0}\n", name);
					}
				}
				// Segments are printed once for the whole group, after all of its names, not per
				// passenger.
				foreach (var segment in grp)
				{
					sb.AppendLine(segment.SegmentDescriptor.ToString());
				}
				sb.AppendLine();
			}
		}

		// The closing line states which result the condition took, using the NonSyncIsTrue value
		// stored at record time.
		sb.AppendLine(data.NonSyncIsTrue ? "Result of condition considered as \"True\"" : "Result of condition considered as \"False\"");
		return sb.ToString();
	}

	public class NonSyncInfo
	{
		/// <summary>
		/// Newtonsoft.Json uses this constructor to rebuild stored entries, matching property
		/// values to parameters by name.
		/// </summary>
		[JsonConstructor]
		public NonSyncInfo(string ticketNo, SyncStateEnum syncState, string? lastSyncError, DateTime lastSyncTime)
		{
			TicketNo = ticketNo;
			SyncState = syncState;
			LastSyncError = lastSyncError;
			LastSyncTime = lastSyncTime;
		}
		
		public string TicketNo { get; set; }
		public SyncStateEnum SyncState { get; set; }
		public string? LastSyncError { get; set; }
		public DateTime LastSyncTime { get; set; }
	}

	public class Data : DataBase
	{
		public bool NonSyncIsTrue { get; set; }

		public NonSyncInfo[]? Info { get; set; }

		public Dictionary<string, string>? PaxNames { get; set; }

		public PaxOnSegment[]? NonTicketed { get; set; }
	}
}
