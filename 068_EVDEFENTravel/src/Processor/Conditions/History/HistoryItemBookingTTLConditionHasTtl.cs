/*
 * Records whether a booking carried TTL info when a TTL condition was evaluated, and shows that as
 * a one-line title.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemBookingTTLConditionHasTtl : HistoryItemConditionBase
{
	private const int Id = 7000 + 27;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemBookingTTLConditionHasTtl() : base(Id, ItemClass)
	{
	}

	/// <summary>
	/// Only the condition id and the boolean are stored.
	/// </summary>
	public static Task RecordAsync(DataContext context, BookingTTLCondition condition, bool result, CancellationToken ct)
	{
		var data = new Data
		{
			ConditionId = condition.Id,
			Result = result,
		};

		return FastRecordAsync(context, Id, ItemClass, null, data, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var d = GetData<Data>(historyEvent);
		// Comparing to true sends missing data into the "has not" wording, the same as a stored
		// false.
		return d?.Result == true ? "Booking has TTL info." : "Booking has not TTL info.";
	}

	public class Data : DataBase
	{
		public bool Result { get; set; }
	}
}
