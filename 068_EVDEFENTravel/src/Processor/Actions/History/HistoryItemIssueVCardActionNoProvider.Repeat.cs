/*
 * Records, with the Info class, that the virtual card provider named in the IssueVCardAction could
 * not be loaded, and puts that name in the title.
 */
using BrivoLio;
using WebLogBase;
using EVDEFEN.Travel.DataFabric;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemIssueVCardActionNoProvider : HistoryItemBase
	{
		public class Data
		{
			public string Provider { get; set; }
		}

		private const int Id         = 5321;

		private const WorkHistoryItemClassEnum ItemClass  = WorkHistoryItemClassEnum.Info;


		public HistoryItemIssueVCardActionNoProvider()
			: base(Id, ItemClass, SpecialIndicatorEnum.None)
		{
		}

		public static HistoryEvent Record(DataContext context, IssueVCardAction action)
		{
			return Record(context, Id, ItemClass, null, new Data { Provider = action.ProviderName });
		}


		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// String concatenation treats a null name as empty, so missing data still yields a
			// title, ending in "provider .".
			return "Cannot load virtual card provider " + data?.Provider + ".";
		}
	}
}
