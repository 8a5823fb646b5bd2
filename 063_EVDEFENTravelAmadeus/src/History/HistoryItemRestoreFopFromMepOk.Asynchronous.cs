/*
 * Records a Travel-class history event with an empty payload through an awaitable call and
 * supplies its fixed success title; the same Id and ItemClass feed the constructor and the
 * recording call.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.History;

public class HistoryItemRestoreFopFromMepOk : HistoryItemBase
{
	private const int Id = 13003;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Travel;

	public HistoryItemRestoreFopFromMepOk() : base(Id, ItemClass)
	{
	}

	/// <summary>
	/// The cancellation token has no default here and is handed straight to FastRecordAsync.
	/// </summary>
	public static Task RecordAsync(DataContext context, AmadeusSession session, CancellationToken ct)
		=> FastRecordAsync(context, Id, ItemClass, session, new Data(), ct);

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent) => "FOP restored from MEP";

	public class Data
	{
	}
}
