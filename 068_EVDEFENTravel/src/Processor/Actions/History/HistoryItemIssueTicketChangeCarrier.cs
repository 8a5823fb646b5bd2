/*
 * Records an Info event that the issuing carrier was changed, with a title naming the new carrier.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemIssueTicketChangeCarrier : HistoryItemBase
	{
		const int Id = 5084;
		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
		public HistoryItemIssueTicketChangeCarrier() : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

		public class Data
		{
			/// <summary>
			/// Stored with the event, but the title uses only Carrier.
			/// </summary>
			public string OldCarrier { get; set; }
			public string Carrier { get; set; }
		}

		public static async Task RecordAsync(DataContext context, string fromCarrier, string toCarrier, CancellationToken ct)
		{
			await FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Info, data: new Data
			{
				OldCarrier = fromCarrier,
				Carrier = toCarrier
			}, ct: ct).ConfigureAwait(false);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Null data gives a title without a carrier code.
			return data == null ? "Change issuing carrier." : $"Change issuing carrier to {data.Carrier}.";
		}
	}
}
