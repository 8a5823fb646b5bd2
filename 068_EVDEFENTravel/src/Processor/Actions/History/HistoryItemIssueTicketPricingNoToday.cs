/*
 * Records an unclassified note that a new stored fare will be created because none is active for
 * today, keeping only the GDS so the title can use its fare name.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemIssueTicketPricingNoToday : HistoryItemBase
	{
		private const int Id = 5065;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Unclassified;

		public HistoryItemIssueTicketPricingNoToday()
			: base(Id, ItemClass) { }

		/// <summary>
		/// No session is passed; the GDS value is the only payload.
		/// </summary>
		public static Task RecordAsync(DataContext context, GdsEnum gds, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, null,
				new Data
				{
					Gds = gds
				}, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// A missing payload falls back to GdsEnum.Unknown when naming the fare.
			return $"New {GdsSession.PqName(data?.Gds ?? GdsEnum.Unknown)} will be created due to absence of active today's' stored fare.";
		}

		public class Data
		{
			public GdsEnum Gds { get; set; }
		}
	}
}
