/*
 * Records and renders a history entry listing the GDS tickets a step voided. RecordAsync stores
 * the step id and the ticket numbers as given. ShowTitle names the ticket when there is exactly
 * one. ShowDetails lists the numbers, each tab-indented on its own line, only when there are two
 * or more.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemStepGdsVoidTicketsSuccess : HistoryItemStepBase
{
	public class Data : DataBase
	{
		public string[] Voided { get; set; }
	}

	private const int Id = 3065;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemStepGdsVoidTicketsSuccess()
		: base(Id, WorkHistoryItemClassEnum.Info)
	{
	}

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsActionStepBase step, string[] voided, CancellationToken ct)
	{
		return FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Info, gdsSession, new Data
		{
			StepId = step.Id,
			Voided = voided
		}, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		Data data = HistoryItemBase.GetData<Data>(historyEvent);
		string text = data?.GetTitle(historyEvent.GetScheme(context));
		// A null payload or null Voided array also produces the plural title ending in a colon.
		if (data?.Voided?.Length != 1)
		{
			return text + ": Tickets are voided:";
		}
		return text + ": Ticket " + data.Voided[0] + " is voided.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = HistoryItemBase.GetData<Data>(historyEvent);
		if (data == null)
		{
			return null;
		}
		if (data.Voided.Length <= 1)
		{
			return null;
		}
		return "\t" + string.Join("\r\n\t", data.Voided);
	}
}
