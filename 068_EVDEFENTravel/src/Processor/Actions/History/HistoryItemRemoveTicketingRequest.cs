/*
 * Records an info-class history event saying that a ticketing request was deleted. Record and
 * RecordAsync pass null for both the session and the payload, so only the constant Id and class
 * are supplied. ShowTitle returns constant text.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemRemoveTicketingRequest : HistoryItemBase
	{
		const int Id = 5072;
		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemRemoveTicketingRequest() : base( Id, WorkHistoryItemClassEnum.Info, SpecialIndicatorEnum.None ) { }
	
		public static void Record( DataContext context )
		{
			FastRecord( context, Id, ItemClass, null, null );
		}

		public static Task RecordAsync( DataContext context, CancellationToken ct = default)
		{
			return FastRecordAsync( context, Id, ItemClass, null, null , ct);
		}

		public override string ShowTitle( DataContext context, HistoryEvent historyEvent )
		{
			return "Ticketing request has been deleted.";
		}
	}
}
