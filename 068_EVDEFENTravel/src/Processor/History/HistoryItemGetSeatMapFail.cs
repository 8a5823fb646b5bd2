/*
 * Records a warning-class history event when getting a seat map from the GDS fails, keeping the
 * session's last command error in a Data payload. When shown, the event has a fixed title, and its
 * details are that error.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using System.Threading.Tasks;
using BelbeRix;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.History;

public class HistoryItemGetSeatMapFail : HistoryItemBase
{
    private const int Id = 5602;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public HistoryItemGetSeatMapFail() : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

    public static async Task<HistoryEvent> RecordAsync(DataContext context, GdsSession session, System.Threading.CancellationToken ct)
    {
		// The fallback text covers a session whose LastCommandError is null, so Error is always
		// set when recording.
		return await RecordAsync(context, Id, ItemClass, session, new Data { Error = session.LastCommandError ?? "Unknown error." }, ct);
    }

	#region Visualization

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return $"Error occurred while retrieving Seat Map from GDS.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		// Returns null rather than throwing when GetData finds no payload.
		return data?.Error;
	}

	#endregion

	public class Data
	{
		public required string Error { get; set; }
	}
}
