/*
 * Records an informational event marking the start of a profit check for a scheme instance.
 * RecordAsync snapshots the scheme's name, version and guid together with the instance's profit
 * check date at the time of recording. ShowTitle reads only that date, choosing between two
 * titles.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History;

public class HistoryItemCheckProfitStart : HistoryItemBase
{
	private const int Id = 1097;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemCheckProfitStart(): base(Id, ItemClass)
	{
	}


	public class Data
	{
		public required string SchemeName { get; set; }
		public int SchemeVersion { get; set; }
		public Guid SchemeGuid { get; set; }
		public DateTime? ProfitCheckDate { get; set; }
	}

	public static Task RecordAsync(DataContext context, SchemeInstance instance, Scheme scheme, CancellationToken ct)
	{
		return FastRecordAsync(context, Id, ItemClass, null, new Data
			{
				SchemeName = scheme.Name,
				SchemeVersion = scheme.VersionNumber,
				SchemeGuid = scheme.SchemeGuid,
				ProfitCheckDate = instance.ProfitCheckDate
			},
			ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// A missing payload and a missing date both give the plain title; otherwise the date is
		// printed to the minute and labelled UTC.
		return data == null || !data.ProfitCheckDate.HasValue 
			? "The profit check has been started"
			: $"The profit check has been started according to the previously set check date: {data.ProfitCheckDate:yyyy-MM-dd HH:mm} UTC";
	}
}
