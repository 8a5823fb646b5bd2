/*
 * Records an info event when a workflow scheme instance is handled with a queue that counts as
 * wrong. The payload captures the scheme's name, version and guid, together with the instance's
 * main item and the queue number. Record and RecordAsync build the same payload and both return
 * the created HistoryEvent. ShowDetails turns the payload into one sentence whose wording depends
 * on the main item type.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.Processor.History;

public class HistoryItemWrongQueue : HistoryItemBase
{
	private new const int Id = 1058;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public class Data
	{
		public string? SchemeName { get; set; }

		public int SchemeVersion { get; set; }

		public Guid SchemeGuid { get; set; }

		public string? MainItemId { get; set; }

		public string? MainItemType { get; set; }

		public string? QueueNumber { get; set; }
	}

	public HistoryItemWrongQueue()
		: base(Id, WorkHistoryItemClassEnum.Info)
	{
	}

	public static HistoryEvent Record(DataContext context, SchemeInstance instance, string queueNumber)
	{
		Scheme scheme = instance.GetScheme(context);
		// When the scheme cannot be resolved, the version is stored as -1 and the guid as
		// Guid.Empty, so the event is still recorded.
		Data? data = new Data
		{
			SchemeName = scheme?.Name,
			SchemeVersion = ((scheme != null) ? scheme.VersionNumber : (-1)),
			SchemeGuid = scheme?.SchemeGuid ?? Guid.Empty,
			MainItemId = instance.MainItemId,
			MainItemType = instance.MainItemTypeName,
			QueueNumber = queueNumber
		};
		return Record(context, Id, WorkHistoryItemClassEnum.Info, null, data);
	}

	public static async Task<HistoryEvent> RecordAsync(DataContext context, SchemeInstance instance, string queueNumber, CancellationToken ct)
	{
		Scheme scheme = instance.GetScheme(context);
		// Uses the same fallbacks as the synchronous Record: -1 for the version and Guid.Empty for
		// the guid when there is no scheme.
		Data? data = new Data
		{
			SchemeName = scheme?.Name,
			SchemeVersion = ((scheme != null) ? scheme.VersionNumber : (-1)),
			SchemeGuid = scheme?.SchemeGuid ?? Guid.Empty,
			MainItemId = instance.MainItemId,
			MainItemType = instance.MainItemTypeName,
			QueueNumber = queueNumber
		};
		return await RecordAsync(context, Id, WorkHistoryItemClassEnum.Info, null, data, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Wrong queue";
	}

	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data? data = GetData<Data>(historyEvent);
		if (data == null)
		{
			return null;
		}

		// This is a substring match, so any type name containing GdsBooking gets the shorter
		// wording. A null type name falls through to the generic form, which prints id:type.
		if (data.MainItemType?.Contains("GdsBooking") ?? false)
		{
			return $"Scheme {data.SchemeName} (Id={data.SchemeGuid}; Version={data.SchemeVersion}) with GdsBooking {data.MainItemId} try to process with wrong queue=\"{data.QueueNumber}\"";
		}

		return $"Scheme {data.SchemeName} (Id={data.SchemeGuid}; Version={data.SchemeVersion}) with {data.MainItemId}:{data.MainItemType} try to process with wrong queue=\"{data.QueueNumber}\"";
	}
}
