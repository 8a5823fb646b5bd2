using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	/// <summary>
	/// History item recorded when optional services would be restored in dry run mode
	/// </summary>
	public class HistoryItemDryRunRestoreOptionalServices : HistoryItemBase
	{
		/// <summary>
		/// The internal event Identifying code
		/// </summary>
		private const int Id = 4245;

		/// <summary>
		/// The internal event Item class. Make it the same color as Gds sending/receipt.
		/// </summary>
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Gds;

		/// <summary>
		/// Creates an instance of this history item type
		/// </summary>
		public HistoryItemDryRunRestoreOptionalServices() : base(HistoryItemDryRunRestoreOptionalServices.Id, HistoryItemDryRunRestoreOptionalServices.ItemClass, SpecialIndicatorEnum.none)
		{ }

		/// <summary>
		/// Add a dry run restore optional services history item record to the database
		/// </summary>
		/// <param name="context">the database context to add the new record to</param>
		/// <param name="gdsSession">the Gds session the event relates to</param>
		/// <param name="ct">the cancellation token</param>
		/// <returns>The saved data</returns>
		public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, CancellationToken ct)
		{
			// The empty Data instance is stored as the event payload; this event carries nothing
			// beyond its id, class and session, so adding fields to Data changes what every new
			// record saves.
			return HistoryItemBase.RecordAsync(context, HistoryItemDryRunRestoreOptionalServices.Id, HistoryItemDryRunRestoreOptionalServices.ItemClass, gdsSession, new Data(), ct);
		}

		/// <summary>
		/// Create a summary title that is applicable to this type of history item
		/// </summary>
		/// <param name="context">reference to the the database context</param>
		/// <param name="historyEvent">reference to the Event being rendered</param>
		/// <returns>A string that can be used to describe this Event in a User Interface</returns>
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			// The title is fixed text and ignores the context and event, so every record of id
			// 4245 renders the same in the user interface.
			return "Dry run mode: Restore optional services.";
		}

		/// <summary>
		/// different big data per history event
		/// </summary>
		public class Data
		{ }
	}
}
