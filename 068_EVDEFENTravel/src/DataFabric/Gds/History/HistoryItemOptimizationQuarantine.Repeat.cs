/*
 * Records a warning that optimization is quarantined for a carrier in a GDS until a given time.
 * Record copies the GDS, carrier code and term from the quarantine object. ShowTitle formats them,
 * or shows a generic heading without a payload.
 */
namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemOptimizationQuarantine : EVDEFEN.Processor.History.HistoryItemBase
{
	public class Data
	{
		public BrivoLio.GdsEnum Gds { get; set; }
		public string Carrier { get; set; }
		public System.DateTime Term { get; set; }
	}

	const int Id = 4071;
	const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Warning;

	public HistoryItemOptimizationQuarantine()
		: base(id: Id, itemClassification: ItemClass, specialIndicator: BrivoLio.History.SpecialIndicatorEnum.None) { }

	public static void Record(BrivoLio.DataContext context, OptimizationQuarantine quarantine)
		=> FastRecord(context, Id, ItemClass,
			data: new Data
			{
				Gds = quarantine.Gds,
				Carrier = quarantine.CarrierCode,
				Term = quarantine.Term,
			});

	public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// The "u" format gives the sortable universal pattern ending in Z. It does not convert the
		// time to UTC.
		return (data == null) ? "Optimization Quarantine"
			: $"Optimization quarantine has been declared for the {data.Carrier} carrier in {data.Gds} until {data.Term:u}.";
	}

}
