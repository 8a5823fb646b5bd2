/*
 * Logs an informational history event when profit verification is requested automatically for
 * newly detected tickets. Event takes the processor type, id and name from the context's history
 * session, passing nulls when there is no session, and stores the ticket numbers as the payload.
 */
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History;

public class HistoryItemCheckProfitRequest: HistoryItemBase
{
	private const int Id = 1098;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemCheckProfitRequest(): base(Id, ItemClass)
	{
	}

	public static void Event(DataContext context, Processor.WF.SchemeInstance instance, string[] ticketNumbers)
	{
		Event(context, Id, ItemClass, instance, context.HistorySession?.ProcessorType, context.HistorySession?.ProcessorId, context.HistorySession?.ProcessorName,
			null, new Data
			{
				TicketNumbers = ticketNumbers
			}
		);
	}

	public class Data
	{
		public required string[] TicketNumbers { get; set; }
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Automatic request for profit verification due to newly detected tickets.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		
		// A null payload, a null array and an empty array all fall through to return null, so no
		// details are shown; otherwise the tickets are listed one per line.
		if (data?.TicketNumbers?.Length > 0)
		{
			return string.Join("\n", data.TicketNumbers);
		}

		return null;
	}
}
