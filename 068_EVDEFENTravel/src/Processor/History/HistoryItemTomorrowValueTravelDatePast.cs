/*
 * Records an info event for the tomorrow-value condition when the check is skipped because the
 * travel date has already passed. The event keeps that date in the payload so the title can quote
 * it.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.Processor.History;

public class HistoryItemTomorrowValueTravelDatePast : HistoryItemConditionBase
{
	private new const int Id = 5057;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public class Data : DataBase
	{
		public DateTime TravelDate { get; set; }
	}

	public HistoryItemTomorrowValueTravelDatePast()
		: base(Id, WorkHistoryItemClassEnum.Info)
	{
	}

	public static void Record(DataContext context, TomorrowValueCondition condition, DateTime travelDate)
	{
		Data data = new Data
		{
			ConditionId = condition.Id,
			TravelDate = travelDate
		};
		FastRecord(context, Id, WorkHistoryItemClassEnum.Info, null, data);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		Data? data = GetData<Data>(historyEvent);
		// Falls back to the generic sentence when the payload cannot be read. Otherwise the date
		// is formatted through DateTime's default string conversion for the current culture.
		return (data == null) ? "\"Tomorrow's PNR value prediction\" cannot be checked due fact that travel date is in past." : $"\"Tomorrow's PNR value prediction\" cannot be checked due fact that travel date ({data.TravelDate}) is in past.";
	}
}
