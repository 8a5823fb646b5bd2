/*
 * Records and renders a history event listing seats and optional services that must be restored on
 * a GDS booking. RecordAsync builds a visualiser for each non-empty list, stores both in a Data
 * payload and writes it under this class's id with the session. The title and the plain-text and
 * HTML details depend on which visualisers are present. CleanupPersonalDataAsync forwards
 * personal-data removal to each stored visualiser and reports whether any of them cleared
 * something.
 */
using System.Collections.Generic;
using System.Text;
using JetBrains.Annotations;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.OptionalService;

namespace EVDEFEN.Travel.Processor.History
{
	/// <summary>
	/// Restore seats and optional services data list for booking
	/// </summary>
	public class HistoryItemRestoreSeatsAndOptionalServicesData : HistoryItemBase
	{
		const int Id = 5611;
		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		/// <inheritdoc />
		public HistoryItemRestoreSeatsAndOptionalServicesData() 
			: base(Id, ItemClass, SpecialIndicatorEnum.None)
		{
		}

		/// <summary/>
		public static async Task<HistoryEvent> RecordAsync(DataContext context, GdsSession session, GdsBooking book,
			List<BookedSeat> missingSeats, List<BookedAncillaryService> missingServices, CancellationToken ct)
		{
			BookedAncillaryServiceVisualiser svcViz;
			// An empty list stores no visualiser, so a null visualiser later means nothing of that
			// kind needs restoring; the lists themselves must not be null, since Count is read.
			if(missingServices.Count == 0) svcViz = null;
			else svcViz = await BookedAncillaryServiceVisualiser.CreateAsync(context, missingServices, book, ct);

			BookedSeatVisualizer seatViz;
			if(missingSeats.Count == 0) seatViz = null;
			else seatViz = await BookedSeatVisualizer.CreateAsync(context, missingSeats, book, ct);

			// Both visualisers are stored, even when both are null, in which case ShowTitle falls
			// back to the generic ancillary text.
			return await RecordAsync(context, Id, ItemClass, session, new Data
			{
				ServicesVisualizer = svcViz, 
				SeatVisualiser = seatViz
			}, ct);
		}

		/// <inheritdoc />
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Both present gives the combined title; one present names that kind only.
			if(data?.SeatVisualiser != null && data?.ServicesVisualizer != null) return "Should restore previously booked seats and optional services.";
			else if(data?.SeatVisualiser != null) return "Should restore previously booked seats.";
			else if(data?.ServicesVisualizer != null) return "Should restore previously booked optional services.";
			else return "Should restore previously booked ancillary services.";
		}

		/// <inheritdoc />
		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if(data == null) return null;
			var sb = new StringBuilder();
			if (data.SeatVisualiser != null)
			{
				sb.AppendLine("Should restore following seats:");
				// The false argument selects plain-text output, while ShowHtmlDetails passes true
				// for HTML.
				data.SeatVisualiser.Print(sb, false);
			}
			if(data.ServicesVisualizer != null)
			{
				// A blank line separates the two sections only when seats were printed before the
				// services.
				if(data.SeatVisualiser != null) sb.AppendLine();
				sb.AppendLine("Should restore following optional services:");
				data.ServicesVisualizer.Print(sb, false);
			}
			return sb.ToString();
		}

		/// <inheritdoc />
		public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if(data == null) return null;
			var sb = new StringBuilder();
			if (data.SeatVisualiser != null)
			{
				sb.Line("Should restore following seats:");
				data.SeatVisualiser.Print(sb, true);
			}
			if(data.ServicesVisualizer != null)
			{
				// Same separator as in the plain text, written through the Line helper used for
				// the HTML output.
				if(data.SeatVisualiser != null) sb.Line(false);
				sb.Line("Should restore following optional services:");
				data.ServicesVisualizer.Print(sb, true);
			}
			return sb.ToString();
		}

		/// <inheritdoc />
		public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent,  List<DestroyedPaxData> destroyed, CancellationToken cancellationToken)
		{
			// The payload is read straight from historyEvent.Data; any other type means nothing to
			// clean and returns false.
			if(!(historyEvent.Data is Data data)) return false;
			var cleared = data.ServicesVisualizer != null && await data.ServicesVisualizer.CleanupPersonalDataAsync(context, destroyed, cancellationToken);
			// The |= operator does not short-circuit, so seat cleanup still runs when service
			// cleanup already returned true; the result is true if either visualiser cleared data.
			cleared |= data.SeatVisualiser != null && await data.SeatVisualiser.CleanupPersonalDataAsync(context, destroyed, cancellationToken);
			return cleared;
		}

		/// <summary>
		/// Store data
		/// </summary>
		[UsedImplicitly]
		public class Data
		{
			/// <summary>
			/// Null when no services were missing at record time.
			/// </summary>
			public BookedAncillaryServiceVisualiser ServicesVisualizer { get; set; }
			public BookedSeatVisualizer SeatVisualiser { get; set; }
		}
	}
}
