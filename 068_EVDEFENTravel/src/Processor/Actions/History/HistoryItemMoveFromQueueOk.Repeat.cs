/*
 * Records a completed PNR move from one queue to others, keeping the source queue and the target
 * queues. ShowTitle names a single target inline, or ends with "following queues:". ShowDetails
 * then lists the targets one per line when there are several.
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
	public class HistoryItemMoveFromQueueOk : HistoryItemBase
	{
		public class Data
		{
			public GdsQueuePlacementId FromQueue { get; set; }
			public GdsQueuePlacementId[] ToQueues { get; set; }
		}

		private const int Id = 5311;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;


		public HistoryItemMoveFromQueueOk()
			: base(Id, ItemClass, SpecialIndicatorEnum.None)
		{
		}

		public static void Record(DataContext context,
			GdsSession session, GdsQueuePlacementId fromQueue, GdsQueuePlacementId[] toQueues)
		{
			FastRecord(context, Id, ItemClass, session, new Data { FromQueue = fromQueue, ToQueues = toQueues });
		}


		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			if (data == null)
				return "PNR is moved from one queue to another.";

			StringBuilder s = new StringBuilder("PNR is moved from queue ");
			s.Append(data.FromQueue);
			s.Append(" to ");
			// A null array or any count other than one gives the "following queues:" ending.
			if (data.ToQueues?.Length == 1)
				s.Append(data.ToQueues[0]);
			else
				s.Append(" following queues:");

			return s.ToString();
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			if (data?.ToQueues == null)
				return null;
			// Zero or one target gives no details, since a single target is already in the title.
			if (data.ToQueues.Length <= 1)
				return null;
			return string.Join(Environment.NewLine, data.ToQueues.Select(x => x.ToString()));
		}
	}
}
