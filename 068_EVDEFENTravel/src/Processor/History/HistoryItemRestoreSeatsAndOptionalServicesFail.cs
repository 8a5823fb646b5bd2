/*
 * Records an error history event when restoring seats and optional services onto a booking did not
 * fully succeed, and renders it back as plain text or HTML. RecordAsync turns each of six inputs
 * (restored, failed and current seats and services) into a visualizer and stores them together in
 * a Data payload. A visualizer is left null when its input is empty. The display methods read that
 * payload back and print one headed section for each non-null visualizer. CleanupPersonalDataAsync
 * passes personal-data removal on to every stored visualizer.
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
using EVDEFEN.Travel.Processor.OptionalService;

namespace EVDEFEN.Travel.Processor.History;

public class HistoryItemRestoreSeatsAndOptionalServicesFail : HistoryItemBase
{
	private const int Id = 5610;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

	/// <summary>
	/// Serialized payload of the event; any of the six visualizers may be null, and the display and
	/// cleanup methods then skip it.
	/// </summary>
	public class Data
	{
		public OptionalServicesVisualizer    ServicesVisualizer     { get; set; }
		public ReservedSeatsVisualiser       SeatVisualiser         { get; set; }
		
		/// <summary>
		/// The failure pair is built from BookedSeat and BookedAncillaryService items, a different
		/// input shape from the Gds types behind the restored and current pairs.
		/// </summary>
		public BookedAncillaryServiceVisualiser FailServicesVisualizer { get; set; }
		public BookedSeatVisualizer             FailSeatVisualiser     { get; set; }
		
		public OptionalServicesVisualizer    CurrentServices     { get; set; }
		public ReservedSeatsVisualiser       CurrentSeats        { get; set; }
	}

	public HistoryItemRestoreSeatsAndOptionalServicesFail() : base(Id, ItemClass) { }

	/// <summary>
	/// The confirmed and not-confirmed lists are read through Count with no null check, so they
	/// must be non-null, though they may be empty; the current arrays may be null. Each async
	/// visualizer is awaited before the next one is built.
	/// </summary>
	public static async Task<HistoryEvent> RecordAsync(DataContext context, GdsSession session, GdsBooking book, List<GdsReservedSeat> confirmedSeats, List<GdsOptionalService> confirmedServices, List<BookedSeat> notConfirmedSeats, List<BookedAncillaryService> notConfirmedServices, GdsOptionalService[] currentServices, GdsReservedSeat[] currentSeats, CancellationToken ct)
	{
		var svcViz  = confirmedServices.Count == 0 ? null : OptionalServicesVisualizer.Create(context, confirmedServices, book); 
		var seatViz = confirmedSeats.Count == 0 ? null : await ReservedSeatsVisualiser.CreateAsync(context, confirmedSeats, book, ct);

		var failSvcViz  = notConfirmedServices.Count == 0 ? null : await BookedAncillaryServiceVisualiser.CreateAsync(context, notConfirmedServices, book, ct);
		var failSeatViz = notConfirmedSeats.Count == 0 ? null : await BookedSeatVisualizer.CreateAsync(context, notConfirmedSeats, book, ct);

		// The property pattern gives null both for a null array and for an empty one: currentSeats
		// = null and currentSeats = new GdsReservedSeat[0] both leave currentSeatViz null.
		var currentSvcViz  = currentServices is not {Length: > 0 } ? null : OptionalServicesVisualizer.Create(context, currentServices, book); 
		var currentSeatViz = currentSeats is not {Length: > 0 } ? null : await ReservedSeatsVisualiser.CreateAsync(context, currentSeats, book, ct);

		return await RecordAsync(context, Id, ItemClass, session, new Data { ServicesVisualizer = svcViz, SeatVisualiser = seatViz, FailServicesVisualizer = failSvcViz, FailSeatVisualiser = failSeatViz, CurrentServices = currentSvcViz, CurrentSeats = currentSeatViz }, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent) => "Failed to restore previously booked ancillary services.";

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data == null)
			return null;
		
		StringBuilder sb = new StringBuilder();
		// Sections come in a fixed order: failures first, then restored items, then what the
		// booking currently holds. A section is left out entirely when its visualizer is null.
		if (data.FailSeatVisualiser != null)
		{
			sb.AppendLine("Failed to restore seats:");
			data.FailSeatVisualiser.Print(sb, false);
		}

		if (data.FailServicesVisualizer != null)
		{
			sb.AppendLine("Failed to restore optional services:");
			data.FailServicesVisualizer.Print(sb, false);
		}

		if (data.SeatVisualiser != null)
		{
			sb.AppendLine("Restored seats:");
			data.SeatVisualiser.Print(sb, false);
		}

		if (data.ServicesVisualizer != null)
		{
			sb.AppendLine("Restored optional services:");
			data.ServicesVisualizer.Print(sb, false);
		}

		if (data.CurrentSeats != null)
		{
			sb.Line("Current seats:");
			data.CurrentSeats.Print(sb, false);
		}

		if (data.CurrentServices != null)
		{
			sb.Line("Current optional services:");
			data.CurrentServices.Print(sb, false);
		}

		return sb.ToString();
	}

	/// <summary>
	/// Same sections in the same order as ShowDetails, but every heading goes through Line and each
	/// visualizer prints with the flag set to true instead of false.
	/// </summary>
	public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data == null)
			return null;
		
		StringBuilder sb = new StringBuilder();
		if (data.FailSeatVisualiser != null)
		{
			sb.Line("Failed to restore seats:");
			data.FailSeatVisualiser.Print(sb, true);
		}
		if (data.FailServicesVisualizer != null)
		{
			sb.Line("Failed to restore optional services:");
			data.FailServicesVisualizer.Print(sb, true);
		}
		if (data.SeatVisualiser != null)
		{
			sb.Line("Restored seats:");
			data.SeatVisualiser.Print(sb, true);
		}

		if (data.ServicesVisualizer != null)
		{
			sb.Line("Restored optional services:");
			data.ServicesVisualizer.Print(sb, true);
		}
		if (data.CurrentSeats != null)
		{
			sb.Line("Current seats:");
			data.CurrentSeats.Print(sb, true);
		}
		if (data.CurrentServices != null)
		{
			sb.Line("Current optional services:");
			data.CurrentServices.Print(sb, true);
		}

		return sb.ToString();
	}

	public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken cancellationToken)
	{
		// Reads Data directly rather than through GetData; any other payload type makes the method
		// report that nothing was cleared.
		if (historyEvent.Data is not Data { } data)
			return false;

		// && skips a null visualizer, while the non-short-circuiting |= still awaits every later
		// cleanup after an earlier one has returned true; using || here would leave the remaining
		// visualizers uncleared. The result is true if any visualizer reported clearing something.
		var cleared = data.ServicesVisualizer != null && await data.ServicesVisualizer.CleanupPersonalDataAsync(context, destroyed, cancellationToken);
		cleared |= data.SeatVisualiser != null && await data.SeatVisualiser.CleanupPersonalDataAsync(context, destroyed, cancellationToken);
		cleared |= data.FailServicesVisualizer != null && await data.FailServicesVisualizer.CleanupPersonalDataAsync(context, destroyed, cancellationToken);
		cleared |= data.FailSeatVisualiser != null && await data.FailSeatVisualiser.CleanupPersonalDataAsync(context, destroyed, cancellationToken);
		cleared |= data.CurrentServices != null && await data.CurrentServices.CleanupPersonalDataAsync(context, destroyed, cancellationToken);
		cleared |= data.CurrentSeats != null && await data.CurrentSeats.CleanupPersonalDataAsync(context, destroyed, cancellationToken);

		return cleared;
	}
}
