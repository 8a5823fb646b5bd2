/*
 * Records a failed PNR move from one queue to others, with the source queue, the target queues and
 * the error text. ShowTitle names a single target inline, or ends with "following queues:" for any
 * other count. ShowDetails then supplies that list, followed by the error.
 */
using System;
using System.Linq;
using System.Text;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemMoveFromQueueFail : HistoryItemBase
	{
		public class Data
		{
			public GdsQueuePlacementId FromQueue { get; set; }
			public GdsQueuePlacementId[] ToQueues { get; set; }
			public string Error { get; set; }
		}

		private const int Id = 5313;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;


		public HistoryItemMoveFromQueueFail()
			: base(Id, ItemClass, SpecialIndicatorEnum.None)
		{
		}

		public static HistoryEvent Record(DataContext context,
			GdsSession session, GdsQueuePlacementId fromQueue, GdsQueuePlacementId[] toQueues, string[] errorsAndWarnings)
		{
			return Record(context, Id, ItemClass, session,
				new Data { FromQueue = fromQueue, ToQueues = toQueues,
					Error = errorsAndWarnings == null || errorsAndWarnings.Length == 0 ? session?.LastCommandError : string.Join(Environment.NewLine, errorsAndWarnings) });
		}


		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			if (data == null)
				return "Error on PNR move from one queue to another.";

			StringBuilder s = new StringBuilder("Error on PNR move from queue ");
			s.Append(data.FromQueue);
			s.Append(" to ");
			// A null array also takes the "following queues:" wording, since null Length never
			// equals one.
			if (data.ToQueues?.Length == 1)
				s.Append(data.ToQueues[0]);
			else
				s.Append(" following queues:");

			return s.ToString();
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			StringBuilder s = new StringBuilder();
			// Targets are listed only when there are more than one, followed by an "Error:" block
			// when an error was stored. Null data yields an empty string rather than null.
			if (data?.ToQueues?.Length > 1)
			{
				foreach (GdsQueuePlacementId toQueue in data.ToQueues)
				{
					s.AppendLine(toQueue.ToString());
				}
			}
			if (data?.Error != null)
			{
				s.AppendLine("Error:");
				s.Append(data.Error);
			}
			return s.ToString();
		}
	}
}
