/*
 * Logs, as an Info event, that optimization quarantine has been declared for a carrier in a GDS
 * until a given time. The data comes from an OptimizationQuarantine object rather than a GDS
 * session, so null is passed as the session. ShowTitle renders the carrier, the GDS and the end
 * time, or a bare label when Data cannot be read.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemOptimizationQuarantine : HistoryItemBase
{
	private const int Id = 4071;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemOptimizationQuarantine() : base(Id,
		WorkHistoryItemClassEnum.Info, SpecialIndicatorEnum.NotSpecified)
	{
	}

	public static Task RecordAsync(DataContext context, OptimizationQuarantine quarantine, CancellationToken ct)
	{
		// The session argument is null; the GDS comes from the quarantine itself.
		return FastRecordAsync(context, Id, ItemClass, null, new Data
		{
			Gds = quarantine.Gds,
			Carrier = quarantine.CarrierCode,
			Term = quarantine.Term
		}, ct);
	}

	public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// Fallback title used when the payload cannot be read.
		if (data == null)
			return "Optimization Quarantine";
		// The "u" format writes Term as sortable text ending in Z without converting it, so the
		// value is shown as stored, whatever its Kind.
		return $"Optimization quarantine has been declared for the {data.Carrier} carrier in {data.Gds} until {data.Term:u}.";
	}

	public class Data
	{
		public GdsEnum Gds { get; set; }
		public string? Carrier { get; set; }
		/// <summary>
		/// Term is the end of the quarantine, shown after "until".
		/// </summary>
		public DateTime Term { get; set; }
	}

	/// <summary>
	/// Blocking counterpart of RecordAsync. The data argument is named, and the session is again
	/// null.
	/// </summary>
	public static void Record(BrivoLio.DataContext context, OptimizationQuarantine quarantine)
		=> FastRecord(context, Id, ItemClass, null,
			data: new Data
			{
				Gds = quarantine.Gds,
				Carrier = quarantine.CarrierCode,
				Term = quarantine.Term,
			});
}
