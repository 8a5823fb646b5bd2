/*
 * Logs an Info entry, id 3099, for a change in the reservation total caused by tax changes,
 * prefixed with a caller-supplied title. ShowTitle words the entry as an increase or a decrease
 * depending on the sign of the stored total.
 */
using EVDEFEN.Processor.History;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
	/// <summary>
	/// Event containing price increase.
	/// </summary>
	public class HistoryItemTaxChangeIncrease : HistoryItemBase
	{
		public class Data
		{
			public string HistoryTitle { get; set; }

			public MoneyValue TotalIncrease { get; set; }
		}

		private const int Id = 3099;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemTaxChangeIncrease()
			: base(3099, WorkHistoryItemClassEnum.Info)
		{
		}

		public static void Record(DataContext context, GdsSession gdsSession, string historyTitle, MoneyValue totalIncrease)
		{
			FastRecord(context, 3099, WorkHistoryItemClassEnum.Info, gdsSession, new Data
			{
				HistoryTitle = historyTitle,
				TotalIncrease = totalIncrease
			});
		}

		public override string ShowTitle(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// Without a stored total only a generic sentence is shown, and the title prefix is
			// dropped.
			if (data?.TotalIncrease == null)
			{
				return "The reservation value changed due to changes of taxes.";
			}
			if (data.TotalIncrease.Amount > 0m)
			{
				return data.HistoryTitle + ". Reservation total increase of " + data.TotalIncrease.ToMoneyString() + " due to changes of taxes.";
			}
			// A zero, negative or missing amount lands here. The total is negated before
			// formatting, so a total of -15 reads as a decrease of 15.
			return data.HistoryTitle + ". Reservation total decreased of " + (-data.TotalIncrease).ToMoneyString() + " due to changes of taxes.";
		}
	}
}
