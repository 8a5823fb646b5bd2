using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	/// <summary>
	/// History item recorded when seats would be restored in dry run mode
	/// </summary>
	public class HistoryItemDryRunRestoreSeats : HistoryItemBase
	{
		/// <summary>
		/// The internal event Identifying code
		/// </summary>
		private const int Id = 4244;

		/// <summary>
		/// The internal event Item class. Make it the same color as Gds sending/receipt.
		/// </summary>
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Gds;

		/// <summary>
		/// Creates an instance of this history item type
		/// </summary>
		public HistoryItemDryRunRestoreSeats() : base(HistoryItemDryRunRestoreSeats.Id, HistoryItemDryRunRestoreSeats.ItemClass, SpecialIndicatorEnum.none)
		{}

		/// <summary>
		/// Add a dry run restore seats history item record to the database
		/// </summary>
		/// <param name="context">the database context to add the new record to</param>
		/// <param name="gdsSession">the Gds session the event relates to</param>
		/// <param name="ct">the cancellation token</param>
		/// <returns>The saved data</returns>
		public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, CancellationToken ct)
		{
			// Passes the same id and item class as the constructor; if only one of them changed,
			// saved records would no longer match the type that renders them.
			return HistoryItemBase.RecordAsync(context, HistoryItemDryRunRestoreSeats.Id, HistoryItemDryRunRestoreSeats.ItemClass, gdsSession, new Data(), ct);
		}

		/// <summary>
		/// Create a summary title that is applicable to this type of history item
		/// </summary>
		/// <param name="context">reference to the the database context</param>
		/// <param name="historyEvent">reference to the Event being rendered</param>
		/// <returns>A string that can be used to describe this Event in a User Interface</returns>
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			// Fixed title independent of the event, so all id 4244 records look alike and show no
			// seat detail, since Data holds none.
			return "Dry run mode: Restore seats.";
		}

		/// <summary>
		/// different big data per history event
		/// </summary>
		public class Data
		{}
	}
}
