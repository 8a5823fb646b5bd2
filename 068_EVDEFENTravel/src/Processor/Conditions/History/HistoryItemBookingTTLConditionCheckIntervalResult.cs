/*
 * Records the outcome of comparing a booking's TTL against a comparison time, using a TTL
 * condition's operation and threshold, and turns it back into text. RecordAsync copies the
 * operation enum and the threshold TimeSpan out of the condition as values, so the event keeps the
 * settings used at check time. ShowTitle words the result according to the operation, and
 * ShowDetails prints both timestamps.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemBookingTTLConditionCheckIntervalResult : HistoryItemConditionBase
{
	private const int Id = 7000 + 25;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemBookingTTLConditionCheckIntervalResult() : base(Id, ItemClass)
	{
	}

	public static Task RecordAsync(DataContext context, BookingTTLCondition condition, DateTime ttl, DateTime now, bool result,
		CancellationToken ct)
	{
		var data = new Data
		{
			ConditionId = condition.Id,
			Ttl = ttl,
			Now = now,
			Operation = condition.CompareOp,
			Threshold = condition.CompareValue,
			Result = result,
		};

		return FastRecordAsync(context, Id, ItemClass, null, data, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var d = GetData<Data>(historyEvent);
		if (d == null)
			return "TTL compared.";

		switch (d.Operation)
		{
			case TTLCompareOperationEnum.Later:
				// A true Result gives the affirmative sentence and false gives its negation. For
				// example, Later with true reads "More than" the threshold "are left before the
				// TTL".
				return d.Result
					? $"More than {d.Threshold.ToHumanString()} are left before the TTL."
					: $"Not more than {d.Threshold.ToHumanString()} are left before the TTL.";
			case TTLCompareOperationEnum.Earlier:
				return d.Result
					? $"Less than {d.Threshold.ToHumanString()} are left before the TTL."
					: $"Not less than {d.Threshold.ToHumanString()} are left before the TTL.";
			case TTLCompareOperationEnum.Expired:
				return d.Result ? "TTL has already expired." : "TTL has not already expired.";
			case TTLCompareOperationEnum.Today:
				return d.Result ? "TTL is coming today." : "TTL is not coming today.";
			default:
				// An Operation value outside the four handled cases throws instead of returning a
				// title.
				throw new ArgumentOutOfRangeException();
		}
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var d = GetData<Data>(historyEvent);

		// The "u" format prints each DateTime in the sortable universal pattern ending in Z,
		// without converting the value's kind.
		return d == null ? null : $"Reservation TTL: {d.Ttl:u}\nComparison time: {d.Now:u}";
	}

	public class Data : DataBase
	{
		public DateTime Ttl { get; set; }
		public DateTime Now { get; set; }
		public TTLCompareOperationEnum Operation { get; set; }
		public TimeSpan Threshold { get; set; }
		public bool Result { get; set; }
	}
}
