/*
 * Records an info-class history event saying that a PNR was due to be removed from GDS queues but
 * dry run mode prevented it. There are four entry points, sync and async, taking either an array
 * of queue history items or one placement id. Each turns its input into strings with ToString,
 * stores them in Data.Queues and passes the payload to FastRecord or FastRecordAsync. ShowTitle
 * reads Queues back and picks one of three wordings by the number of queues stored.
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
	public class HistoryItemRemoveFromQueueDryRun:HistoryItemBase
	{
		const int Id = 5095;
		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemRemoveFromQueueDryRun () : base( Id, WorkHistoryItemClassEnum.Info, SpecialIndicatorEnum.None ) { }
	
		public static void Record( DataContext context, GdsSession session, GdsQueueHistoryItem[] removeFrom )
		{
			// A null removeFrom is stored as null rather than as an empty array. ShowTitle treats
			// both cases the same.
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
			// The single placement is wrapped in a one-element array, so the title names that
			// queue.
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

			// Null data, null Queues and an empty array all give the wording with no queue named.
			if( data?.Queues == null || data.Queues.Length == 0 )
				return "PNR should has been removed from the queue, but this is not possible due to the dry run mode.";
			
			if( data.Queues.Length == 1 )
				return $"PNR should has been removed from queue {data.Queues[ 0 ]}, but this is not possible due to the dry run mode.";

			// Two or more queues are joined with a comma and a space, so queues A and B appear as
			// "A, B".
			return $"PNR should has been removed from queues {string.Join( ", ", data.Queues )}, but this is not possible due to the dry run mode.";
		}

		public class Data
		{
			public string[] Queues { get; set; }
		}
	}
}
