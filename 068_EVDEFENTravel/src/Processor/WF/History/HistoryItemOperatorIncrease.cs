/*
 * Records a history entry for a reservation total change caused by the operator rebooking the
 * reservation class. It stores the title, the GDS type and the amount, and ShowTitle turns the
 * stored amount into an increase or decrease sentence.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemOperatorIncrease : HistoryItemBase
{
	private const int Id = 3054;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemOperatorIncrease()
		: base(Id, WorkHistoryItemClassEnum.Info, SpecialIndicatorEnum.None)
	{
	}

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, string? historyTitle, MoneyValue operatorIncrease, CancellationToken ct)
	{
		return FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Info, gdsSession, new Data
		{
			Gds = gdsSession.GDSType,
			HistoryTitle = historyTitle,
			Increase = operatorIncrease
		}, ct);
	}

	public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		// A missing Data object or a missing amount yields the generic sentence with no figure.
		if (data?.Increase == null)
		{
			return "The reservation value changed due to rebooking of reservation class by the operator.";
		}
		// Any amount that is not above zero takes the decrease wording after negation, so -40
		// shows as "decreased of 40".
		if (data.Increase!.Amount > 0m)
		{
			return data.HistoryTitle + ". Reservation total increase of " + data.Increase!.ToMoneyString() + " due to rebooking of reservation class by the operator.";
		}
		return data.HistoryTitle + ". Reservation total decreased of " + (-data.Increase!).ToMoneyString() + " due to rebooking of reservation class by the operator.";
	}

	public class Data
	{
		public string? HistoryTitle { get; set; }

		public GdsEnum Gds { get; set; }

		public MoneyValue? Increase { get; set; }
	}
}
