/*
 * Records an error history event saying the stored data needed to restore optional services or
 * seats was not found, with one flag for each kind.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.History;

public class HistoryItemRestoreSeatsAndOptionalServicesMissedData : HistoryItemBase
{
	private const int Id = 5604;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

	public class Data
	{
		public bool NoServices { get; set; }
		public bool NoSeats { get; set; }
	}

	public HistoryItemRestoreSeatsAndOptionalServicesMissedData() : base(Id, ItemClass) { }

	/// <summary>
	/// Both flags are stored as given; nothing checks that at least one of them is set.
	/// </summary>
	public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession session, bool noServices, bool noSeats, CancellationToken ct) => RecordAsync(context, Id, ItemClass, session, new Data { NoServices = noServices, NoSeats = noSeats }, ct);

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent) => "Data for restoration of ancillary services does not exist.";

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data == null)
			return null;

		StringBuilder sb = new StringBuilder();

		// One sentence is written for each set flag. With both flags false the details are an
		// empty string rather than null, since null is returned only when the payload cannot be
		// read.
		if (data.NoServices)
			sb.AppendLine("No information on previously booked optional services.");

		if (data.NoSeats)
			sb.AppendLine("No information on previously reserved seats.");

		return sb.ToString();
	}
}
