/*
 * Records and displays the history entry for a check that found passengers without tickets on some
 * segments. Record and RecordAsync build a map from passenger index to name and store the pairs
 * sorted by departure time. ShowTitle and ShowDetails read those values back, and
 * CleanupPersonalDataAsync later rewrites the stored names and saves the event.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemHasNonTicketedPaxSegConditionTrue : EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase
{
	private const int Id = 7017;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemHasNonTicketedPaxSegConditionTrue() : base(Id, ItemClass)
	{ }

	public static void Record(DataContext context,
		HasNonTicketedPaxSegCondition condition, Travel.DataFabric.GdsBooking book,
		IEnumerable<PaxOnSegment> nonTicketed)
	{
		var paxNames = new Dictionary<string, string>();
		foreach (var pax in book.GetPassengers(context, false))
		{
			paxNames.Add(pax.PaxIndex, pax.FullName);
		}

		// All flight segments of the booking are fetched once, so each descriptor can resolve its
		// UTC departure time for the sort; pairs are stored earliest departure first.
		var allSegments = book.GetAllFlightSegments(context, false);
		EVDEFEN.Processor.History.HistoryItemBase.FastRecord(context, Id, ItemClass, null,
			new Data
			{
				ConditionId = condition.Id,
				PaxNames = paxNames,
				NonTicketed = nonTicketed.OrderBy(x => x.SegmentDescriptor.GetDepartureDateTimeUtc(context, allSegments)).ToArray(),
			});
	}

	public static async Task RecordAsync(DataContext context,
		HasNonTicketedPaxSegCondition condition, Travel.DataFabric.GdsBooking book,
		IEnumerable<PaxOnSegment> nonTicketed, CancellationToken ct)
	{
		var paxNames = new Dictionary<string, string>();
		foreach (var pax in book.GetPassengers(context, false))
		{
			paxNames.Add(pax.PaxIndex, pax.FullName);
		}

		var allSegments = book.GetAllFlightSegments(context, false);
		await EVDEFEN.Processor.History.HistoryItemBase.FastRecordAsync(context, Id, ItemClass, null,
			new Data
			{
				ConditionId = condition.Id,
				PaxNames = paxNames,
				NonTicketed = nonTicketed.OrderBy(x => x.SegmentDescriptor.GetDepartureDateTimeUtc(context, allSegments)).ToArray(),
			}, ct);
	}

	public override string? ShowTitle(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
	{
		var data = historyEvent.GetData<Data>();
		// The title is singular only for exactly one pair; none, null data or several pairs give
		// the plural.
		return data?.NonTicketed?.Length == 1
			? "Found non-ticketed passenger/segment:"
			: "Found non-ticketed passenger/segments:";
	}

	public override string? ShowDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
	{
		var data = historyEvent.GetData<Data>();
		if (data?.NonTicketed == null) return null;
		var sb = new StringBuilder();
		if (data.NonTicketed is { Length: > 0 })
		{
			// Pairs are grouped per passenger set. Each group prints its passenger names, looked
			// up by tattoo with the tattoo itself as fallback, then its tab-indented segments and
			// a blank line.
			var grouped = PaxOnSegment.GroupByPassengers(data.NonTicketed);
			foreach (var pax in grouped)
			{
				foreach (var tattoo in pax.PaxTattoos)
				{
					string name;
					name = data.PaxNames.TryGetValue(tattoo, out var paxName) ? paxName : tattoo;
					sb.AppendLine(name);
				}

				foreach (var segmentDescriptor in pax.SegmentDescriptors)
				{
					sb.Append('\t').AppendLine(segmentDescriptor.ToString());
				}
				sb.AppendLine();
			}
		}
		return sb.ToString();
	}

	public override Task<bool> CleanupPersonalDataAsync(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent
		, List<DestroyedPaxData> destroyed, CancellationToken ct)
	{
		var data = historyEvent.Data as Data;
		// Data of any other type leaves the event unsaved, and the method reports false.
		if (data == null)
			return Task.FromResult(false);
		// Every stored name is rewritten. A name whose text contains both the old first name and
		// the old last name of a destroyed entry, ignoring case, becomes that entry's new last and
		// first name. For example, AB CD with old first ab, old last cd, new first X and new last
		// Y becomes Y X. Any other name becomes a fixed placeholder.
		foreach (var kvp in data.PaxNames)
		{
			var paxName = kvp.Value;
			var fit = destroyed.FirstOrDefault(x => paxName.Contains(x.OldFirstName, StringComparison.OrdinalIgnoreCase)
				&& paxName.Contains(x.OldLastName, StringComparison.OrdinalIgnoreCase));
			if (fit != null)
			{
				paxName = $"{fit.LastName} {fit.FirstName}";
			}
			else
			{
				paxName = "Passenger data removed";
			}
			data.PaxNames[kvp.Key] = paxName;
		}

		return historyEvent.SaveAsync(context, false, ct);
	}

	public class Data : DataBase
	{
		public Dictionary<string, string> PaxNames { get; set; }

		public PaxOnSegment[] NonTicketed { get; set; }
	}
}
