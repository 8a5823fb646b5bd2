/*
 * Records a debug-level entry each time the error shield registers an error, keeping the
 * triggering event's index and the shield. ShowDetails resolves that event by index to describe
 * it, falling back to the bare index. It also reports the shield's error count, first occurrence
 * and maximum term.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;

namespace EVDEFEN.Processor.History
{
	public class HistoryItemErrorShieldRegister: HistoryItemBase
	{
		private const int Id = 1028;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

		public HistoryItemErrorShieldRegister(): base(Id, ItemClass)
		{
		}

		public class Data
		{
			public Int64 HistoryEventIndex { get; set; }
			public required ErrorShield Shield { get; set; }
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return $"Error is registered.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			if (data == null)
				return null;

			var eventIndexMark = $"History event: #{data.HistoryEventIndex}";

			// Lookup uses the index as a string key; an unresolved event leaves the "History
			// event: #n" mark in place.
			var errorHistoryEvent = ObjectFabric.GetObject<HistoryEvent>(data.HistoryEventIndex.ToString(), context, false);

			if (errorHistoryEvent != null)
			{
				eventIndexMark = errorHistoryEvent.ToString(context);
			}

			// Shield is read without a null check here, unlike in the postpone entry, where Shield
			// is optional.
			return $"Protection against consecutive errors registered {PluralStrings.GetPluralString("en", "error", data.Shield.Count)}, starting from {DateTimeHelper.ToSmartString(data.Shield.FirstOccurence, CultureDomain.UnitedKingdomCultureInfo)} UTC.\n" +
			       $"Registered error:\n" +
			       $"{eventIndexMark}\n" +
			       $"\n" +
			       $"Maximum error term: {data.Shield.MaxPostponeTime.ToHumanString(CultureDomain.UnitedKingdomCultureInfo)}\n" +
			       $"First error of this type: {DateTimeHelper.ToSmartString(data.Shield.FirstOccurence, CultureDomain.UnitedKingdomCultureInfo)} UTC\n";
		}

		public static System.Threading.Tasks.Task RecordAsync(DataContext context, ErrorShield errorShield, HistoryEvent errorHistoryEvent, System.Threading.CancellationToken ct)
		{
			// errorHistoryEvent must not be null, as its Index is read directly.
			var data = new Data
				{
					HistoryEventIndex = errorHistoryEvent.Index,
					Shield = errorShield
				};

			return FastRecordAsync(context, Id, ItemClass, null, data, ct);
		}
	}
}
