/*
 * Records and displays an error history event raised when the processing item cannot be obtained
 * from the workflow state context. RecordAsync packs a title and the scheme instance's item id and
 * type name into a Data payload and writes it through FastRecordAsync. ShowTitle and ShowDetails
 * later read that payload back from the stored history event to build the displayed text.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemNoMainItemInContext : HistoryItemBase
	{
		#region Private constants

		private const int Id = 3132;						// Hardcoded history event id

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		#endregion

		#region Constructor

		public HistoryItemNoMainItemInContext() : base(Id, ItemClass)
		{
		}

		#endregion

		#region Record history item

		public static Task RecordAsync(
			DataContext context,
			string title,
			SchemeInstance schemeInstance,
			CancellationToken ct = default)
		{
			// schemeInstance is dereferenced while building the payload, so a null instance throws
			// before anything is recorded; this path never fills MainItemFullId.
			return FastRecordAsync(
				context,
				Id,
				ItemClass,
				null,
				new Data
				{
					Title = title,
					MainItemId = schemeInstance.MainItemId,
					MainItemTypeName = schemeInstance.MainItemTypeName
				},
				ct);
		}

		#endregion

		#region History item specific helpers

		public class Data
		{
			public string Title { get; set; }
			public string MainItemFullId { get; set; }
			public string MainItemId { get; set; }
			public string MainItemTypeName { get; set; }
		}

		#endregion

		#region History item details

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// Type names containing GdsBooking always get the reservation wording, even with a
			// null Title, which yields ": Cannot get reservation from state context."; other types
			// drop the title prefix when it is missing or blank.
			return data?.MainItemTypeName?.Contains("GdsBooking") == true
				? data.Title + ": Cannot get reservation from state context."
				: string.IsNullOrWhiteSpace(data?.Title)
					? "Cannot get processing item from state context."
					: data.Title + ": Cannot get processing item from state context.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			if (data == null)
				return null;

			// MainItemId takes precedence, so MainItemFullId is shown only for payloads lacking
			// MainItemId, and null is returned when neither is set.
			if (data.MainItemId != null)
				return "Processing item Id: " + data.MainItemId + "\nProcessing item type: " + data.MainItemTypeName;

			if (data.MainItemFullId != null)
				return "Processing item id: " + data.MainItemFullId;

			return null;
		}

		#endregion
	}
}
