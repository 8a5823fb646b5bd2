/*
 * Records a Warning history entry, id 3049, noting that a ticketing request forced a price quote
 * to be created. Only the step id and GDS type are stored, and the GDS type is used only to name
 * the kind of quote in the title.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemStartStepForcedTicketing: HistoryItemStepBase
	{
		public class Data : DataBase
		{
			#region Properties

			public GdsEnum Gds { get; set; }

			#endregion
		}

		private const int Id = 3049;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		public HistoryItemStartStepForcedTicketing() : base(Id, ItemClass) { }

		public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsStartStep step)
		{
			return Record(context, Id, ItemClass, gdsSession, new Data { StepId = step.Id, Gds = gdsSession.GDSType });
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// With no stored data, the quote name is taken for GdsEnum.Unknown.
			return "Request to issue tickets forces a creation of " + GdsSession.PqName(data?.Gds ?? GdsEnum.Unknown) + ". Please note, as the price has increased!";
		}
	}
}
