/*
 * Records an info-class history event confirming that a PNR was removed from GDS queues, and
 * renders its title. The two Record and two RecordAsync overloads take either an array of queue
 * history items or one placement id. They turn the input into strings with ToString and store them
 * in Data.Queues. They then pass the payload, with the constant Id and class, to FastRecord or
 * FastRecordAsync. ShowTitle reads Queues back to word the message.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemRemoveFromQueueResult : HistoryItemBase
	{
		const int Id = 5096;
		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemRemoveFromQueueResult () : base( Id, WorkHistoryItemClassEnum.Info, SpecialIndicatorEnum.None ) { }
	
		public static void Record( DataContext context, GdsSession session, GdsQueueHistoryItem[] removeFrom )
		{
			// A null array is stored as null Queues, which ShowTitle renders the same as an empty
			// list.
			FastRecord( context, Id, ItemClass, session, new Data
			                                             	{
			                                             		Queues = removeFrom != null ? removeFrom.Select( x => x.ToString() ).ToArray() : null
			                                             	} );
		}

		public static Task RecordAsync( DataContext context, GdsSession session, GdsQueueHistoryItem[] removeFrom, CancellationToken ct = default)
		{
			return FastRecordAsync( context, Id, ItemClass, session, new Data
			                                             	{
			                                             		Queues = removeFrom != null ? removeFrom.Select( x => x.ToString() ).ToArray() : null
			                                             	} , ct);
		}

		public static void Record( DataContext context, GdsSession session, GdsQueuePlacementId removeFrom )
		{
			// One placement id is wrapped in a single-element array, so the title can name it.
			FastRecord( context, Id, ItemClass, session, new Data
			                                             	{
			                                             		Queues = new[] { removeFrom.ToString() }
			                                             	} );
		}

		public static Task RecordAsync( DataContext context, GdsSession session, GdsQueuePlacementId removeFrom, CancellationToken ct = default)
		{
			return FastRecordAsync( context, Id, ItemClass, session, new Data
			                                             	{
			                                             		Queues = new[] { removeFrom.ToString() }
			                                             	} , ct);
		}

		public override string ShowTitle( DataContext context, HistoryEvent historyEvent )
		{
			var data = GetData< Data >( historyEvent );

			// Zero queues, null Queues or missing data give the title with no queue named.
			if( data?.Queues == null || data.Queues.Length == 0 )
				return "PNR removed from the queue.";
			
			if( data.Queues.Length == 1 )
				return $"PNR removed from the queue {data.Queues[ 0 ]}.";

			// With queues A, B and C the title reads "PNR removed from queues A, B, C."
			return $"PNR removed from queues {string.Join( ", ", data.Queues )}.";
		}

		public class Data
		{
			public string[] Queues { get; set; }
		}
	}
}
