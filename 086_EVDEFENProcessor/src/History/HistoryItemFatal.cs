/*
 * Records an error entry stating that processing stopped on a critical error, keeping the problem
 * text as its details. RecordAsync passes the gdsSession descriptor through to the base recorder
 * and returns the created HistoryEvent. The title is fixed, and ShowDetails returns the stored
 * problem, or null without a payload.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History
{
	public class HistoryItemFatal: HistoryItemBase
	{
		private const int Id = 1066;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemFatal(): base(Id, ItemClass)
		{
		}

		public class Data
		{
			public required string Problem { get; set; }
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return $"Processing stopped due to critical error.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			return data?.Problem;
		}

		public static Task<HistoryEvent> RecordAsync(DataContext context, WebLogBase.IExternalSessionDescriptor gdsSession, string problem, CancellationToken ct = default)
		{
			var data = new Data
				{
					Problem = problem
				};

			return RecordAsync(context, Id, ItemClass, gdsSession, data, ct);
		}
	}
}
