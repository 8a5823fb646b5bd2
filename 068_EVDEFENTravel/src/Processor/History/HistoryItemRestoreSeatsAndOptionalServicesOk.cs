/*
 * Records an informational history event listing the seats and optional services that were
 * restored to a booking, and renders it as a title, plain text or HTML. RecordAsync builds a
 * visualizer for each non-empty list and stores both in Data. The display methods choose their
 * wording from which visualizers are present. CleanupPersonalDataAsync passes personal-data
 * removal on to both visualizers.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.History;

public class HistoryItemRestoreSeatsAndOptionalServicesOk : HistoryItemBase
{
	private const int Id = 5609;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public class Data
	{
		public OptionalServicesVisualizer    ServicesVisualizer     { get; set; }
		public ReservedSeatsVisualiser       SeatVisualiser         { get; set; }
	}

	public HistoryItemRestoreSeatsAndOptionalServicesOk() : base(Id, ItemClass) { }

	/// <summary>
	/// Both lists must be non-null. An empty list leaves its visualizer null, so an event with
	/// nothing restored stores two nulls.
	/// </summary>
	public static async Task<HistoryEvent> RecordAsync(DataContext context, GdsSession session, GdsBooking book, List<GdsReservedSeat> confirmedSeats, List<GdsOptionalService> confirmedServices, CancellationToken ct)
	{
		var svcViz  = confirmedServices.Count == 0 ? null : OptionalServicesVisualizer.Create(context, confirmedServices, book); 
		var seatViz = confirmedSeats.Count == 0 ? null : await ReservedSeatsVisualiser.CreateAsync(context, confirmedSeats, book, ct);

		return await RecordAsync(context, Id, ItemClass, session, new Data { ServicesVisualizer = svcViz, SeatVisualiser = seatViz }, ct);
	}
	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data?.SeatVisualiser != null && data.ServicesVisualizer != null)
			return "Previously booked seats and optional services restored";

		// With seats only the title reads "Previously booked seats restored", and with services
		// only "Previously optional services restored". With neither, or when the payload cannot
		// be read, the generic ancillary-services text is used.
		return data?.SeatVisualiser != null ? "Previously booked seats restored" : data?.ServicesVisualizer != null ? "Previously optional services restored" : "Previously booked ancillary services restored";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data == null)
			return null;
		
		StringBuilder sb = new StringBuilder();
		if (data.SeatVisualiser != null)
		{
			sb.AppendLine("Restored seats:");
			data.SeatVisualiser.Print(sb, false);
		}

		if (data.ServicesVisualizer != null)
		{
			// A blank line separates the two sections only when both are printed, so a lone
			// services section has no leading blank line.
			if (data.SeatVisualiser != null)
				sb.AppendLine();
			
			sb.AppendLine("Restored optional services:");
			data.ServicesVisualizer.Print(sb, false);
		}

		return sb.ToString();
	}

	public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data == null)
			return null;
		
		StringBuilder sb = new StringBuilder();
		if (data.SeatVisualiser != null)
		{
			sb.Line("Restored seats:");
			data.SeatVisualiser.Print(sb, true);
		}

		if (data.ServicesVisualizer != null)
		{
			// Same separator rule as the text version, written with Line instead of AppendLine.
			if (data.SeatVisualiser != null)
				sb.Line();

			sb.Line("Restored optional services:");
			data.ServicesVisualizer.Print(sb, true);
		}

		return sb.ToString();
	}

	public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken cancellationToken)
	{
		if (historyEvent.Data is not Data { } data)
			return false;

		// |= does not short-circuit, so the seat cleanup still runs after the services cleanup has
		// returned true. The result is true if either cleanup cleared anything.
		var cleared = data.ServicesVisualizer != null && await data.ServicesVisualizer.CleanupPersonalDataAsync(context, destroyed, cancellationToken);
		cleared |= data.SeatVisualiser != null && await data.SeatVisualiser.CleanupPersonalDataAsync(context, destroyed, cancellationToken);

		return cleared;
	}
}
