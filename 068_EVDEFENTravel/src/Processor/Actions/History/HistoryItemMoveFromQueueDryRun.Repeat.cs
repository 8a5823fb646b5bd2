/*
 * Records that a PNR should have moved from one queue to others, but the move was skipped in dry
 * run mode; the source and target queues are kept in Data. ShowTitle names the target inline when
 * there is exactly one. Otherwise it uses generic wording, and ShowDetails lists the targets one
 * per line.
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
	public class HistoryItemMoveFromQueueDryRun : HistoryItemBase
	{
		public class Data
		{
			public GdsQueuePlacementId FromQueue { get; set; }
			public GdsQueuePlacementId[] ToQueues { get; set; }
		}

		private const int Id = 5312;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;


		public HistoryItemMoveFromQueueDryRun()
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
				return "PNR should has been moved from one queue to another, but the move was ignored due to dry run mode.";

			StringBuilder s = new StringBuilder("PNR should has been moved from queue ");
			s.Append(data.FromQueue);
			s.Append(" to ");
			// A null array or any count other than one falls to the generic "another" wording.
			if (data.ToQueues?.Length == 1)
				s.Append(data.ToQueues[0]);
			else
				s.Append(" another");
			s.Append(", but the move was ignored due to dry run mode.");

			return s.ToString();
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			if (data?.ToQueues == null)
				return null;
			// With zero or one target there is nothing extra to list; the single target is already
			// in the title.
			if (data.ToQueues.Length <= 1)
				return null;
			// Three targets give three lines joined by the platform newline.
			return string.Join(Environment.NewLine, data.ToQueues.Select(x => x.ToString()));
		}
	}
}
