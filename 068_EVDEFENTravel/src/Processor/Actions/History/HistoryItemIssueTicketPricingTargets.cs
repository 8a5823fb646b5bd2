/*
 * Records an Info history event for the set of ticketing targets the issue step is about to work
 * on, and renders them back for display. RecordAsync puts the GDS and the target descriptors into
 * Data and passes it to FastRecordAsync. ShowDetails later reads the same Data from the stored
 * event and prints one line per target.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemIssueTicketPricingTargets: HistoryItemBase
{
	public class Data
	{
		public GdsEnum Gds { get; set; }
		public ToTicketDescriptor[] Targets { get; set; }
	}


	private const int Id = 5068; //fast
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemIssueTicketPricingTargets(): base(Id, ItemClass)
	{
	}


	public static Task RecordAsync(DataContext context,
	                               GdsEnum gds,
	                               ToTicketDescriptor[] targets,
	                               CancellationToken ct)
	{
		Data data = new()
		{
			Gds = gds,
			Targets = targets
		};
		return FastRecordAsync(context, Id, ItemClass, null, data, ct);
	}


	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Ready to issue tickets.";
	}


	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		if (data?.Targets is null) return null;
		// Each target is printed using the PQ name for the recorded GDS, one per line, joined with
		// CRLF. An empty target array yields an empty string.
		return string.Join("\r\n",
		                   data.Targets.Select(
			                                    tt => tt.ToHumanString(GdsSession.PqName(data.Gds))));
	}
}
