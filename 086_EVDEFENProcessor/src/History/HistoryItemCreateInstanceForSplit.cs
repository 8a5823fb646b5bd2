/*
 * Records an informational event that a processing instance was created for a split reservation.
 * It stores the PNR and the new instance's GuidId, which ShowTitle and ShowDetails read back.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History;

public class HistoryItemCreateInstanceForSplit : HistoryItemBase
{
	private const int Id = 1056;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemCreateInstanceForSplit(): base(Id, ItemClass)
	{
	}

	public class Data
	{
		public required string Pnr { get; set; }

		public Guid InstanceId { get; set; }
	}

	public static Task RecordAsync(DataContext context, Processor.WF.SchemeInstance instance, string pnr, CancellationToken ct = default) =>
		FastRecordAsync(context, Id, ItemClass, null, new Data
			{
				Pnr = pnr,
				InstanceId = instance.GuidId
			},
			ct);

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// Without a payload the title stays generic instead of naming the PNR.
		return data == null 
			? "Processing instance is created for split reservation." 
			: "Processing instance is created for split PNR '" + data.Pnr + "'.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// When the payload is missing, the null interpolates as empty text, giving just "Instance
		// id: ".
		return $"Instance id: {data?.InstanceId}";
	}
}
