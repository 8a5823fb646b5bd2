/*
 * Records a trace-class history event marking the start of a lower-fare search for a PNR. It
 * stores the GDS, the PNR and the offices to check as one joined string. Only a title is rendered,
 * and ShowDetails returns null.
 */
using System.Collections.Generic;

using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	public class HistoryItemFindBetterValueEnter : HistoryItemBase
	{
		public class Data
		{
			public GdsEnum Gds { get; set; }

			public string Pnr { get; set; }

			public string PccCheckList { get; set; }

			public Data() {}
		}

		private const int Id = 4000;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

		public HistoryItemFindBetterValueEnter() : base(Id, ItemClass, default(SpecialIndicatorEnum)) { }

		public static void Record(DataContext context, GdsSession gdsSession, string pnr, IEnumerable<string> pccCheckList)
		{
			HistoryItemBase.FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				Gds          = gdsSession.GDSType,
				Pnr          = pnr,
				PccCheckList = pccCheckList == null ? null : string.Join(", ", pccCheckList)
			});
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// When there is no payload, both placeholders render empty, giving "Starting lower
			// fare search for PNR  in ."
			return $"Starting lower fare search for PNR {data?.Pnr} in {data?.PccCheckList}.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			return null;
		}
	}
}
