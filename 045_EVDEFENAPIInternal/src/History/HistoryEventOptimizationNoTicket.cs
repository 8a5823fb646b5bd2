/*
 * Records and shows an informational history entry saying that a ticket number given for
 * optimization matched no ticket. Record stores the number in a Data payload through the base
 * FastRecord, and ShowTitle reads it back with GetData to put it into the title.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.API.Internal.History;

public class HistoryEventOptimizationNoTicket : HistoryItemBase
{
	private const int Id = 14100;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryEventOptimizationNoTicket() : base(Id, ItemClass)
	{
	}

	public static void Record(DataContext context, IExternalSessionDescriptor gdsSession, string ticketNo)
	{
		FastRecord(context, Id, ItemClass, gdsSession, new Data(ticketNo));
	}

	public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
	    var data = GetData<Data>(historyEvent);
        // When the stored payload cannot be read back, the title falls back to the text without a
        // number.
        return data == null ? "Missed ticket" : $"Missed ticket {data.TktNo}";
	}
	
	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
	    return "The ticket with the specified number could not be found. The optimization attempt was aborted because it's impossible to assess the possibility of its refund without the ticket.";
	}

	[method: Newtonsoft.Json.JsonConstructor, System.Text.Json.Serialization.JsonConstructor]
	public class Data(string tktNo)
	{
		public string TktNo { get; set; } = tktNo;
	}
}
