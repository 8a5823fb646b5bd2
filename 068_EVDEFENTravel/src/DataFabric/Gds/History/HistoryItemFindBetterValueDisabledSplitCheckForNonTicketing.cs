/*
 * Records a trace-class history event noting that split search was skipped for a non-ticketing
 * office. It stores only the GDS and the office code. ShowTitle reads the payload back and, when
 * it is present, names the office using the GDS-specific term from PccName.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	public class HistoryItemFindBetterValueDisabledSplitCheckForNonTicketing : HistoryItemBase
	{
		public class Data
		{
			public GdsEnum Gds { get; set; }

			public string Pcc { get; set; }

			public Data() {}
		}

		private const int Id = 4069;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

		public HistoryItemFindBetterValueDisabledSplitCheckForNonTicketing() : base(Id, ItemClass, default(SpecialIndicatorEnum)) { }

		public static void Record(DataContext context, GdsSession gdsSession, string pcc)
		{
			// Gds is taken from the live session, so the title later names the office in that
			// GDS's wording.
			HistoryItemBase.FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				Gds   = gdsSession.GDSType,
				Pcc   = pcc
			});
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			if (data == null)
				return "Split search is not supported for non-ticketing offices.";

			return $"Split search is not supported for non-ticketing {GdsSession.PccName(data.Gds)} {data.Pcc}.";
		}
	}
}
