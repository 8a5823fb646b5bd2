/*
 * Records a Technology-class event for the outcome of loading restricted remarks, keeping the
 * office code and the number of updated remarks, and builds a title that differs for positive and
 * non-positive counts.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.History;

public class HistoryItemRestrictedRemarkLoaded : HistoryItemBase
{
	private const int Id = 13001;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Technology;

	public HistoryItemRestrictedRemarkLoaded() : base(Id, ItemClass)
	{
	}

	public static Task RecordAsync(DataContext context, AmadeusSession session, string pcc, int updatedRemarksCount,
		CancellationToken ct)
		=> FastRecordAsync(context, Id, ItemClass, session, new Data{Pcc = pcc, Count = updatedRemarksCount}, ct);

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		// Without Data the title falls back to a generic phrase, so neither the count nor the
		// office is shown.
		if(data == null) return "Restricted remarks load result";

		// A count above zero is reported as a number; for example, Count 3 and Pcc X1 give "3
		// restricted remarks loaded via OfficeId X1.", while zero or a negative count gives the
		// not-loaded text, which still names the office.
		return data.Count > 0 ? $"{data.Count} restricted remarks loaded via OfficeId {data.Pcc}." : $"Restricted remarks not loaded via OfficeId {data.Pcc}. PNR has been read.";
	}

	public class Data
	{
		public string Pcc { get; set; }
		public int Count { get; set; }
	}
}
