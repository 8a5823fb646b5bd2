/*
 * Records and renders an informational event about a change in reservation value caused by the
 * operator rebooking a reservation class. Record stores the GDS type, a title supplied by the
 * caller and the signed increase. ShowTitle chooses its wording from the sign of that amount.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemOperatorIncrease : HistoryItemBase
{
	const int Id = 3054;
	const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemOperatorIncrease()
		: base(Id, ItemClass)
	{ }

	/// <summary>
	/// Goes through FastRecord with the session. Gds is copied from the session, although ShowTitle
	/// does not read it.
	/// </summary>
	public static void Record(DataContext context, GdsSession gdsSession, string historyTitle, MoneyValue operatorIncrease)
	{
		FastRecord(context, Id, ItemClass, gdsSession, new Data
		{
			Gds = gdsSession.GDSType,
			HistoryTitle = historyTitle,
			Increase = operatorIncrease,
		});
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		// An amount above zero reads as an increase. Zero or less reads as a decrease, with the
		// amount negated so it prints as positive; for example, -25 prints 25.
		var data = GetData<Data>(historyEvent);
		// When Increase is present, HistoryTitle is concatenated unchecked. A null title yields a
		// sentence beginning with ". ".
		if (data?.Increase == null)
			return "The reservation value changed due to rebooking of reservation class by the operator.";
		else
			return data.Increase.Amount > 0M
			? data.HistoryTitle + ". " + "Reservation total increase of " + data.Increase.ToMoneyString(MoneyStyles.Amount, 0, null) + " due to rebooking of reservation class by the operator."
			: data.HistoryTitle + ". " + "Reservation total decreased of " + (-data.Increase).ToMoneyString(MoneyStyles.Amount, 0, null) + " due to rebooking of reservation class by the operator.";
	}

	public class Data
	{
		public string HistoryTitle { get; set; }
		public GdsEnum Gds { get; set; }
		public MoneyValue Increase { get; set; }
	}
}
