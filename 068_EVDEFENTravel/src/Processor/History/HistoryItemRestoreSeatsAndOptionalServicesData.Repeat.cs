/*
 * Records an info-class history event about seats and ancillary services that should be restored
 * on a booking, and renders it as a title, as plain-text details or as HTML details. RecordAsync
 * builds a visualizer only for a non-empty list, so a null visualizer means nothing of that kind
 * was missing. The title, both detail renderers and personal-data cleanup all branch on which
 * visualizers are present.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using System.Threading.Tasks;
using BelbeRix;
using System.ComponentModel.DataAnnotations;
using EVDEFEN.Travel.Processor.Message.SecureFlight;
using System.Text;
using System.Text.Json;
using System.Collections.Generic;
using System.Threading;
using EVDEFEN.Configuration.Processor;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.OptionalService;

namespace EVDEFEN.Travel.Processor.History;

public class HistoryItemRestoreSeatsAndOptionalServicesData : HistoryItemBase
{
    private const int Id = 5611;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemRestoreSeatsAndOptionalServicesData() : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

    public static async Task<HistoryEvent> RecordAsync(DataContext context, GdsSession session, GdsBooking book, List<BookedSeat> missingSeats, List<BookedAncillaryService> missingServices, System.Threading.CancellationToken ct)
    {
		// An empty list leaves its visualizer null instead of building an empty one. For example,
		// two missing seats and no missing services store only SeatVisualiser.
		BookedAncillaryServiceVisualiser svcViz = missingServices.Count == 0 ? null : await BookedAncillaryServiceVisualiser.CreateAsync(context, missingServices, book, ct);
		BookedSeatVisualizer seatViz = missingSeats.Count == 0 ? null : await BookedSeatVisualizer.CreateAsync(context, missingSeats, book, ct);
		return await RecordAsync(context, Id, ItemClass, session, new Data { ServicesVisualizer = svcViz, SeatVisualiser = seatViz }, ct);
    }

	public class Data
	{
		public BookedAncillaryServiceVisualiser ServicesVisualizer { get; set; }
		public BookedSeatVisualizer SeatVisualiser { get; set; }
	}

	#region Visualization

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// The wording depends on which visualizers are set. The final return covers a missing
		// payload or both visualizers null, which happens when both lists passed to RecordAsync
		// were empty.
		if (data?.SeatVisualiser is not null && data?.ServicesVisualizer is not null) return "Should restore previously booked seats and services.";
		if (data?.SeatVisualiser is not null) return "Should restore previously booked seats.";
		if (data?.ServicesVisualizer is not null) return "Should restore previously booked services.";
		return $"Should restore previously booked seats and services.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		if (data == null) return null;
		StringBuilder sb = new();
		// Seats are printed before services. This method uses AppendLine headings and passes false
		// to Print, while ShowHtmlDetails uses Line and passes true.
		if (data.SeatVisualiser is not null)
		{ 
			sb.AppendLine("Should restore seats:");
			data.SeatVisualiser.Print(sb, false);
		}
		if (data.ServicesVisualizer is not null)
		{
			sb.AppendLine("Should restore optional services:");
			data.ServicesVisualizer.Print(sb, false);
		}
		return sb.ToString();
	}

	public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		if (data == null) return null;
		StringBuilder sb = new();
		// Same seat-then-service order as ShowDetails, so the plain and HTML renderings list the
		// items in matching sequence.
		if (data.SeatVisualiser is not null)
		{
			sb.Line("Should restore seats:");
			data.SeatVisualiser.Print(sb, true);
		}
		if (data.ServicesVisualizer is not null)
		{
			sb.Line("Should restore optional services:");
			data.ServicesVisualizer.Print(sb, true);
		}
		return sb.ToString();
	}

	#endregion

    #region Personal Data

    public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken cancellationToken)
    {
		// Reads historyEvent.Data directly rather than through GetData. Any non-Data payload
		// leaves nothing to clean and returns false.
		if (historyEvent.Data is not Data data) return false;
		bool cleared = data.ServicesVisualizer is null ? false : await data.ServicesVisualizer.CleanupPersonalDataAsync(context, destroyed, cancellationToken);
		// The |= operator does not short-circuit, so the seat visualizer is cleaned even when the
		// services one already reported a change. The result is true if either cleared something.
		cleared |= data.SeatVisualiser is null ? false : await data.SeatVisualiser.CleanupPersonalDataAsync(context, destroyed, cancellationToken);
		return cleared;
	}

    #endregion

}
