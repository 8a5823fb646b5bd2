/*
 * Records history on the reservation that came out of a split. The entry keeps the source
 * reservation, the total change and the previous values. ShowTitle words the change as an
 * increase, a decrease or no change in value. ShowDetails lists the previous values through
 * GdsPqHelper.
 */
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemOfflineSplitted : HistoryItemStepBase
{
	const int Id = 3082;
	const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemOfflineSplitted()
		: base(Id, ItemClass)
	{ }

	public static void Record(DataContext context, GdsSession gdsSession, string historyTitle, string splitFromPnr, MoneyValue totalIncrease, GdsPQ[] values)
	{
		FastRecord(context, Id, ItemClass, gdsSession, new Data
		{
			HistoryTitle = historyTitle,
			SplitFromPnr = splitFromPnr,
			TotalIncrease = totalIncrease,
			PrevValues = values,
		});
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data?.TotalIncrease == null)
			return "The reservation value changed due to split of reservation.";
		else
		{
			// A null prefix adds nothing to the interpolated and concatenated strings below, so
			// the sentence then starts directly with "Reservation".
			var prefix = string.IsNullOrWhiteSpace(data.HistoryTitle)
			? null
			: data.HistoryTitle + ". ";

			// A zero total gets its own "without change of value" wording here. A total of 20
			// reads "increased of 20", and -20 is negated and reads "decreased of 20".
			if (data.TotalIncrease.Amount > 0M)
				return $"{prefix}Reservation total increased of {data.TotalIncrease.ToMoneyString(MoneyStyles.Amount, 0, null)} due to split from reservation '{data.SplitFromPnr}'";
			else if (data.TotalIncrease.Amount < 0M)
				return $"{prefix}Reservation total decreased of {(-data.TotalIncrease).ToMoneyString(MoneyStyles.Amount, 0, null)} due to split from reservation '{data.SplitFromPnr}'";
			else
				return prefix + "Reservation split from reservation '" + data.SplitFromPnr + "' without change of value.";
		}
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// Details are null only when no data is read. An entry whose PrevValues is null still gets
		// the heading, and that null is passed on to the helper.
		if (data == null)
			return null;
		else
			return "Previous values:\n" + GdsPqHelper.Display(data.PrevValues, GdsPQ.DisplayFlags.All, false);
	}

	public class Data
	{
		public string HistoryTitle { get; set; }
		public string SplitFromPnr { get; set; }
		public MoneyValue TotalIncrease { get; set; }
		public GdsPQ[] PrevValues { get; set; }
	}
}
