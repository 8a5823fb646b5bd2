/*
 * Records and renders a Warning-class history entry, id 3019, warning that requested ticket
 * issuance will likely fail because PQ creation was disabled after a reservation value calculation
 * error. RecordAsync stores the step id and session GDS type and returns the created event;
 * ShowDetails uses the GDS type to name the PQ kind.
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

public class HistoryItemStartStepThresholdsNoPqAndTicketing
	: HistoryItemStepBase
{
	public class Data
		: DataBase
	{
		public GdsEnum					      Gds { get; set; }
	}

	private const int						  Id					        = 3019;
	private const WorkHistoryItemClassEnum	  ItemClass			            = WorkHistoryItemClassEnum.Warning;

	public HistoryItemStartStepThresholdsNoPqAndTicketing()
		: base(Id, ItemClass)
	{
	}

	public static Task<HistoryEvent?> RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step, CancellationToken ct = default)
	{
		return RecordAsync(context, Id, ItemClass, gdsSession,
			new Data { StepId = step.Id, Gds = gdsSession.GDSType },
			ct
		);
	}

	public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "The request to issue tickets is most likely to cause an error in further processing.";
	}

	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// With no stored data the default GdsEnum value decides the PQ name.
		return "Because " + GdsSession.PqName(data?.Gds ?? default) + " creation is disabled due to an error in calculating the current reservation value.";
	}
}
