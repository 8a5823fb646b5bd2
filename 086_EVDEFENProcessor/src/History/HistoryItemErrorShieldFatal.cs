/*
 * Records the error event that ends automatic processing once the error shield's limit for the
 * same consecutive errors is reached. RecordAsync stores the index of the triggering history event
 * together with the shield and returns the created HistoryEvent. ShowDetails loads that event back
 * by index to describe it, and summarises the shield's error count, first occurrence and maximum
 * postpone term.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;

namespace EVDEFEN.Processor.History
{
    public class HistoryItemErrorShieldFatal: HistoryItemBase
    {
        private const int Id = 1029;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemErrorShieldFatal()
			: base(Id, ItemClass)
        {
        }

        public class Data
        {
            public Int64 HistoryEventIndex { get; set; }
            public required ErrorShield Shield { get; set; }
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return $"A time limit has been reached for the same consecutive errors.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			if (data == null)
				return null;

			var eventIndexMark = $"History event: #{data.HistoryEventIndex}";

			// The triggering event is looked up by its index as a string key; when it cannot be
			// found, the plain index mark stays in the text.
			var errorHistoryEvent = ObjectFabric.GetObject<HistoryEvent>(data.HistoryEventIndex.ToString(), context, false);

			if (errorHistoryEvent != null)
			{
				eventIndexMark = errorHistoryEvent.ToString(context);
			}

			// The count becomes a pluralised "error" phrase. The first occurrence is printed
			// twice, once in the summary sentence and once as the first-postpone line.
			return $"Protection against consecutive errors registered {PluralStrings.GetPluralString("en", "error", data.Shield.Count)}, starting from {DateTimeHelper.ToSmartString(data.Shield.FirstOccurence, CultureDomain.UnitedKingdomCultureInfo)} UTC.\n" +
				   $"Further automatic processing was terminated.\n" +
				   $"\n" +
				   $"Terminated after error:\n" +
				   $"{eventIndexMark}\n" +
				   $"\n" +
				   $"Maximum postpone term: {data.Shield.MaxPostponeTime.ToHumanString(CultureDomain.UnitedKingdomCultureInfo)}\n" +
				   $"First postpone of this type: {DateTimeHelper.ToSmartString(data.Shield.FirstOccurence, CultureDomain.UnitedKingdomCultureInfo)} UTC\n";
		}

		public static Task<HistoryEvent> RecordAsync(DataContext context, ErrorShield errorShield, HistoryEvent errorHistoryEvent, CancellationToken ct = default)
		{
			// errorHistoryEvent must not be null, as its Index is read directly.
			var data = new Data
				{
					HistoryEventIndex = errorHistoryEvent.Index,
					Shield = errorShield
				};

			return RecordAsync(context, Id, ItemClass, null, data, ct);
		}
	}
}
