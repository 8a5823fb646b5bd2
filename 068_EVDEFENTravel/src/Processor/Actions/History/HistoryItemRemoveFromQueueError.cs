/*
 * Records and renders a warning-class history event for a failed removal of a PNR from GDS queues.
 * Each of the four Record and RecordAsync overloads turns the queues into strings. It also copies
 * session.LastCommandError into the payload at the moment of the call, so the event holds whatever
 * error the session reports then. ShowTitle names zero, one or several queues, and ShowDetails
 * returns only the stored error text.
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
	public class HistoryItemRemoveFromQueueError : HistoryItemBase
	{
		const int Id = 5097;
		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		public HistoryItemRemoveFromQueueError() : base( Id, WorkHistoryItemClassEnum.Warning, SpecialIndicatorEnum.None ) { }
	
		public static void Record( DataContext context, GdsSession session, GdsQueueHistoryItem[] removeFrom )
		{
			// A null removeFrom is stored as null Queues. The session, however, is dereferenced to
			// read LastCommandError, so it must not be null.
			FastRecord( context, Id, ItemClass, session, new Data
			                                             	{
			                                             		Queues = removeFrom != null ? removeFrom.Select( x => x.ToString() ).ToArray() : null,
																Error = session.LastCommandError
			                                             	} );
		}

		public static Task RecordAsync( DataContext context, GdsSession session, GdsQueueHistoryItem[] removeFrom, CancellationToken ct = default)
		{
			return FastRecordAsync( context, Id, ItemClass, session, new Data
			                                             	{
			                                             		Queues = removeFrom != null ? removeFrom.Select( x => x.ToString() ).ToArray() : null,
																Error = session.LastCommandError
			                                             	} , ct);
		}

		public static void Record( DataContext context, GdsSession session, GdsQueuePlacementId removeFrom )
		{
			// A single placement becomes a one-element Queues array, stored alongside the same
			// captured error.
			FastRecord( context, Id, ItemClass, session, new Data
			                                             	{
			                                             		Queues = new[] { removeFrom.ToString() },
																Error = session.LastCommandError
			                                             	} );
		}

		public static Task RecordAsync( DataContext context, GdsSession session, GdsQueuePlacementId removeFrom, CancellationToken ct = default)
		{
			return FastRecordAsync( context, Id, ItemClass, session, new Data
			                                             	{
			                                             		Queues = new[] { removeFrom.ToString() },
																Error = session.LastCommandError
			                                             	} , ct);
		}

		public override string ShowTitle( DataContext context, HistoryEvent historyEvent )
		{
			var data = GetData< Data >( historyEvent );

			// Missing data or an empty queue list gives the generic message without a queue name.
			if( data?.Queues == null || data.Queues.Length == 0 )
				return "Cannot remove PNR from the queue.";
			
			if( data.Queues.Length == 1 )
				return $"Cannot remove PNR from the queue {data.Queues[0]}.";
				
			// With queues A and B the title reads "Cannot remove PNR from queues A, B."
			return $"Cannot remove PNR from queues {string.Join(", ", data.Queues)}.";
		}

		public override string ShowDetails( DataContext context, HistoryEvent historyEvent )
		{
			var data = GetData< Data >( historyEvent );

			// The details are just the stored error text. They are null when the payload is
			// missing or the session had no error recorded.
			return data?.Error;
		}

		public class Data
		{
			public string[] Queues { get; set; }
			/// <summary>
			/// Holds the session's last command error as it was when Record ran.
			/// </summary>
			public string Error { get; set; }
		}
	}
}
