/*
 * Records and renders an info-class history event noting that a requested removal from GDS queues
 * was skipped. The overloads that take one placement fill Data.Remove, and the overloads that take
 * a sequence fill Data.Removes. All four store the queues the reservation was on as OnQueues
 * strings. ShowTitle and ShowDetails branch on which field is populated. A Removes array of two or
 * more is listed in the details, a single entry is named in the title, and otherwise the Remove
 * value is used.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemRemoveFromQueueNotOnQueue : HistoryItemBase
	{
		const int Id = 5114;
		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemRemoveFromQueueNotOnQueue() : base( Id, WorkHistoryItemClassEnum.Info, SpecialIndicatorEnum.None ) { }
	
		public static void Record( DataContext context, GdsSession session, GdsQueuePlacementId removeFrom, GdsQueuePlacementId[] onQueues )
		{
			FastRecord( context, Id, ItemClass, session, new Data
			                                             	{
			                                             		OnQueues = onQueues != null ? onQueues.Select( x => x.ToString() ).ToArray() : null,
																Remove = removeFrom.ToString()
			                                             	} );
		}

		public static Task RecordAsync( DataContext context, GdsSession session, GdsQueuePlacementId removeFrom, GdsQueuePlacementId[] onQueues, CancellationToken ct = default)
		{
			return FastRecordAsync( context, Id, ItemClass, session, new Data
			                                             	{
			                                             		OnQueues = onQueues != null ? onQueues.Select( x => x.ToString() ).ToArray() : null,
																Remove = removeFrom.ToString()
			                                             	} , ct);
		}

		public static void Record( DataContext context, GdsSession session, IEnumerable< GdsQueuePlacementId > removeFrom, GdsQueuePlacementId[] onQueues )
		{
			// removeFrom is enumerated without a null check, so it must be non-null. An empty
			// sequence leaves Removes empty and Remove null, so ShowTitle falls through to its
			// last line with no queue name.
			FastRecord( context, Id, ItemClass, session, new Data
			                                             	{
			                                             		OnQueues = onQueues != null ? onQueues.Select( x => x.ToString() ).ToArray() : null,
																Removes = removeFrom.Select( x => x.ToString() ).ToArray()
			                                             	} );
		}

		public static Task RecordAsync( DataContext context, GdsSession session, IEnumerable< GdsQueuePlacementId > removeFrom, GdsQueuePlacementId[] onQueues, CancellationToken ct = default)
		{
			return FastRecordAsync( context, Id, ItemClass, session, new Data
			                                             	{
			                                             		OnQueues = onQueues != null ? onQueues.Select( x => x.ToString() ).ToArray() : null,
																Removes = removeFrom.Select( x => x.ToString() ).ToArray()
			                                             	} , ct);
		}

		public override string ShowTitle( DataContext context, HistoryEvent historyEvent )
		{
			var data = GetData<Data>( historyEvent );

			// The multi-queue title ends with a colon because ShowDetails lists the queue names
			// themselves.
			if( data?.Removes?.Length > 1 )
				return "Step optimization info. Removing from the following GDS queues is ignored: ";

			if( data?.Removes?.Length == 1 )
				return $"Step optimization info. Removing from the GDS queue {data.Removes[0]} is ignored.";

			// This line is reached for the single-placement overloads, where Removes is null. With
			// null data the queue name interpolates as empty.
			return $"Step optimization info. Removing from the GDS queue {data?.Remove} is ignored.";
		}

		public override string ShowDetails( DataContext context, HistoryEvent historyEvent )
		{
			var data = GetData<Data>( historyEvent );
			if( data == null ) return null;

			StringBuilder sb = new StringBuilder();
			// Removes is listed here only when it has two or more entries, one name per line
			// followed by a blank line. A single entry already appears in the title.
			if( data.Removes?.Length > 1 )
			{
				foreach( var remove in data.Removes )
				{
					sb.AppendLine( remove );
				}
				sb.AppendLine();
			}

			if( data.OnQueues != null )
			{
				// The wording depends on the count. Zero gives the not-in-any-queue sentence. One
				// names the queue inline with no trailing newline. More than one prints a header
				// and then each queue on its own tab-indented line.
				switch( data.OnQueues.Length )
				{
					case 0:
						sb.Append( "Reservation is not in any of GDS queues." );
						break;
					case 1:
						sb.Append( "Before the deletion began, the reservation was on the queue " ).Append( data.OnQueues[ 0 ] );
						break;
					default:
						sb.AppendLine( "Before the deletion began, the reservation was on the following GDS queues:" );
						foreach( var queue in data.OnQueues )
						{
							sb.Append( "\t" ).AppendLine( queue );
						}
						break;
				}
			}
			// When Removes has one entry or fewer and OnQueues is null, this returns an empty
			// string, not null.
			return sb.ToString();
		}

		public class Data
		{
			public string Remove { get; set; }
			public string[] Removes { get; set; }
			public string[] OnQueues { get; set; }
		}
	}
}
