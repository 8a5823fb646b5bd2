/*
 * Records that a booking had no TTL when a TTL condition was evaluated, together with the
 * condition's configured behaviour for that case. Both appear in the title.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemBookingTTLConditionNoTtl : HistoryItemConditionBase
{
	private const int Id = 7000 + 24;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemBookingTTLConditionNoTtl() : base(Id, ItemClass)
	{
	}

	public static Task RecordAsync(DataContext context, BookingTTLCondition condition, CancellationToken ct)
	{
		var data = new Data
		{
			ConditionId = condition.Id,
			NoTtlBehaviour = condition.NoTtlBehaviour,
		};

		return FastRecordAsync(context, Id, ItemClass, null, data, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var d = GetData<Data>(historyEvent);
		// Without data only the bare sentence is shown.
		return d != null
			? $"Booking has not TTL. Behaviour: {d.NoTtlBehaviour.ToHumanString()}"
			: "Booking has not TTL.";
	}

	public class Data : DataBase
	{
		public NoTtlBehaviourEnum NoTtlBehaviour { get; set; }
	}
}
