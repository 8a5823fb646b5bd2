/*
 * Records an informational history entry for a change in reservation value, and turns it into a
 * title whose wording depends on the sign of the stored amount.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemIncrease : HistoryItemBase
	{
		private const int Id = 3057;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemIncrease()
			: base(Id, ItemClass)
		{
		}

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, string historyTitle, MoneyValue totalIncrease, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				HistoryTitle = historyTitle,
				TotalIncrease = totalIncrease
			}, ct);
		}
		
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// A missing payload or amount falls back to a neutral message, so the amount is never
			// dereferenced.
			if (data?.TotalIncrease == null)
				return "The reservation value change has been detected.";
			// An amount not above zero, zero included, takes the "decreased" wording with its sign
			// flipped, so -50 is shown as 50.
			return data.TotalIncrease.Amount > 0 ?
				$"{data.HistoryTitle}. Reservation total increase of {data.TotalIncrease.ToMoneyString()} has been detected." :
				$"{data.HistoryTitle}. Reservation total decreased of {(-data.TotalIncrease).ToMoneyString()} has been detected.";
		}

		public class Data
		{
			public string HistoryTitle { get; set; }
			public MoneyValue TotalIncrease { get; set; }
		}
	}
}
