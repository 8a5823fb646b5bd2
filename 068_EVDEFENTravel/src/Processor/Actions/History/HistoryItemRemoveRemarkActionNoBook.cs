/*
 * Records an error-class history event saying that a given PNR was not loaded into the GDS
 * session. Record and RecordAsync store the PNR string, and ShowTitle puts it back into the
 * message.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemRemoveRemarkActionNoBook : HistoryItemBase
	{
		public class Data
		{
			public string Pnr { get; set; }
		}

		const int Id = 5170;
		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemRemoveRemarkActionNoBook() : base( Id, WorkHistoryItemClassEnum.Error, SpecialIndicatorEnum.None ) { }

		public static void Record( DataContext context, GdsSession gdsSession, string pnr )
		{
			FastRecord( context, Id, ItemClass, gdsSession, new Data
			{
				Pnr = pnr
			} );
		}

		public static Task RecordAsync( DataContext context, GdsSession gdsSession, string pnr, CancellationToken ct = default)
		{
			return FastRecordAsync( context, Id, ItemClass, gdsSession, new Data
			{
				Pnr = pnr
			} , ct);
		}

		public override string ShowTitle( DataContext context, HistoryEvent historyEvent )
		{
			var data = GetData< Data >( historyEvent );
			// With missing data the PNR interpolates as empty, and the title reads "PNR  not
			// loaded into the GDS session."
			return $"PNR {data?.Pnr} not loaded into the GDS session.";
		}
	}
}
