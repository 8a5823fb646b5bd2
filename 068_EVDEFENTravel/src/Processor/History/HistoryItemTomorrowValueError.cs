/*
 * Records a trace event when tomorrow's reservation value could not be obtained. The event stores
 * the error text and passes the given GdsSession to the base recorder. ShowDetails returns that
 * text unchanged, or null when the payload is missing or the error was null.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.History;

public class HistoryItemTomorrowValueError : HistoryItemBase
{
	private new const int Id = 5094;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

	public class Data
	{
		public string? Error { get; set; }
	}

	public HistoryItemTomorrowValueError()
		: base(Id, WorkHistoryItemClassEnum.Trace)
	{
	}

	public static void Record(DataContext context, GdsSession gdsSession, string? error)
	{
		Data data = new Data
		{
			Error = error
		};
		FastRecord(context, Id, WorkHistoryItemClassEnum.Trace, gdsSession, data);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Value of reservation for tomorrow cannot be obtained.";
	}

	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data? data = GetData<Data>(historyEvent);
		return data?.Error;
	}
}
