/*
 * Records and renders a warning that a request to issue tickets forced creation of a new PQ. Only
 * the step id and the GDS type are stored. The title reads the GDS back and passes it to
 * GdsSession.PqName to name the PQ kind.
 */
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemStartStepForcedTicketing : HistoryItemStepBase
	{
		public class Data : DataBase
		{
			[JsonProperty]
			public GdsEnum Gds { get; set; }
		}

		private const int Id = 1301 + 1748; // HistoryItemStartStepForcedTicketing 
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;
		public HistoryItemStartStepForcedTicketing() : base(Id, ItemClass) { }

		public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step, CancellationToken ct = default)
		{
			// The recorded event is returned so the caller can use it.
			return RecordAsync(context, Id, ItemClass, gdsSession, new Data()
			{
				StepId = step.Id,
				Gds = gdsSession.GDSType,
			}, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// If the data cannot be read, GdsEnum.Null is passed so that the title is still
			// produced.
			return $"Request to issue tickets forces a creation of {GdsSession.PqName(data?.Gds ?? GdsEnum.Null)}. Please note, as the price has increased!";
		}
	}
}
