/*
 * Records a Technology-class event for a failed PNR read while loading restricted remarks, keeping
 * the office code and the exception message; the title is built from the office code and the
 * details from the message.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.History;

public class HistoryItemRestrictedRemarkLoadError : HistoryItemBase
{
	private const int Id = 13002;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Technology;

	public HistoryItemRestrictedRemarkLoadError() : base(Id, ItemClass)
	{
	}

	public static Task RecordAsync(DataContext context, AmadeusSession session, string pcc, string exceptionMessage,
		CancellationToken ct)
		=> FastRecordAsync(context, Id, ItemClass, session, new Data{Pcc = pcc, Error = exceptionMessage}, ct);

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		// The office is named only when both Data and Pcc are non-null; for example, Pcc X1 gives
		// "Error reading PNR using office X1 when trying to read restricted remarks.", and
		// otherwise the generic sentence is used.
		return data != null && data.Pcc != null ? $"Error reading PNR using office {data.Pcc} when trying to read restricted remarks." : $"Error reading PNR when trying to read restricted remarks.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		// Details are the stored exception message, or null when the event has no Data.
		return data?.Error;
	}

	public class Data
	{
		public string Pcc { get; set; }
		public string Error { get; set; }
	}
}
