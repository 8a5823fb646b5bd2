/*
 * Records and renders the history event written when a GDS booking has been purged. RecordAsync
 * copies the booking's PNR, booking date, GDS type and purge date, together with an error text,
 * into a Data payload stored under this class's id. ShowDetails prints the purge details only when
 * a real purge date was stored.
 */
using System;
using JetBrains.Annotations;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.History
{
    /// <summary>
    /// Reservation was purged
    /// </summary>
    public class HistoryItemReservationPurged : HistoryItemBase
	{
		const int Id = 1031;
		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		/// <inheritdoc />
		public HistoryItemReservationPurged() 
			: base(Id, ItemClass, SpecialIndicatorEnum.None)
		{
		}

		/// <summary/>
		public static Task RecordAsync(DataContext context, GdsBooking book, string error, CancellationToken ct)
		{
			// When GetPurgeDate returns null, DateTime.MaxValue is stored as the marker for an
			// unknown purge date, which ShowDetails then tests for.
			return FastRecordAsync(context, Id, ItemClass, null, new Data
			{
				Pnr = book.PNR,
				BookDate = book.BookDate,
				Gds = book.GdsType,
				PurgeDate = book.GetPurgeDate() ?? DateTime.MaxValue,
				Error = error
			}, ct);
		}

		/// <inheritdoc />
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Purged reservation";
		}

		/// <inheritdoc />
		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// A missing payload or the MaxValue marker shows only the termination notice, without
			// the booking, date or error.
			if(data == null || data.PurgeDate == DateTime.MaxValue) return "Further automatic processing has been terminated.";
			return $@"Booking {data.Pnr}@{data.Gds} is purged since {data.PurgeDate.ToSmartString()} UTC.
Further automatic processing has been terminated.

{data.Error}";
		}

		[UsedImplicitly]
		public class Data
		{
			public string Pnr { get; set; }
			public DateTime BookDate { get; set; }
			public GdsEnum Gds { get; set; }
			public DateTime PurgeDate { get; set; }
			public string Error { get; set; }
		}
	}
}
