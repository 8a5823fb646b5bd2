/*
 * Records an empty-payload history event through an awaitable call and supplies its fixed title;
 * Id and ItemClass go both to the base constructor and to the recording call, so changing one
 * place means changing both.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.History;

public class HistoryItemRestoreFopFromMepNo : HistoryItemBase
{
	private const int Id = 13005;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Travel;

	public HistoryItemRestoreFopFromMepNo() : base(Id, ItemClass)
	{
	}

	/// <summary>
	/// The token goes straight to FastRecordAsync, and the plain Task returns no event handle to
	/// the caller.
	/// </summary>
	public static Task RecordAsync(DataContext context, AmadeusSession session, CancellationToken ct)
		=> FastRecordAsync(context, Id, ItemClass, session, new Data(), ct);

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent) => "No MEP to restore FOP.";

	public class Data
	{
	}
}
