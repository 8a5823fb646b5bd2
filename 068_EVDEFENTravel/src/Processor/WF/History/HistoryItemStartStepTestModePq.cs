/*
 * Records and renders an Info-class history entry, id 3027, saying a new PQ was created at a start
 * step because TEST MODE is active. RecordAsync captures the session's GDS type and the created
 * PQs; ShowTitle and ShowDetails use the GDS type to name the PQ kind, and the details also list
 * the PQs.
 */
#nullable enable

using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemStartStepTestModePq
	: HistoryItemStepBase
{
	public class Data
		: DataBase
	{
		public GdsEnum					Gds { get; set; }
		public GdsFixedPQ[]?			Pqs { get; set; }
	}

	private const int						Id					        = 3027;
	private const WorkHistoryItemClassEnum	ItemClass			        = WorkHistoryItemClassEnum.Info;

	public HistoryItemStartStepTestModePq()
		: base(Id, ItemClass)
	{
	}

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsFixedPQ[] pqs, CancellationToken ct)
	{
		return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { StepId = step.Id, Gds = gdsSession.GDSType, Pqs = pqs }, ct);
	}

	public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// Missing data falls back to the default GdsEnum value for the PQ name.
		return "New " + GdsSession.PqName(data?.Gds ?? default) + " created due to active TEST MODE.";
	}

	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// The PQ listing is added only when PQs were stored; otherwise the null adds nothing to
		// the string.
		return "Active TEST MODE required to create new " + GdsSession.PqName(data?.Gds ?? default)
			+ " on every start.\nYou can disable TEST MODE on the page \"System settings -> GDS Common -> Activate TEST MODE\"\n\n"
			+ (data?.Pqs != null ? GdsPqHelper.Display(data.Pqs, GdsPQ.DisplayFlags.All, false) : null);
	}
}
