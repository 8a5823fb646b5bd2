/*
 * Records and renders the history entry for a Minimum Connecting Time check that had no flight
 * segments to examine, so its result was taken from the ambiguous-behaviour setting. RecordAsync
 * packs the condition id, the chosen behaviour and any flight segments into Data. It hands that to
 * FastRecordAsync under the Error item class. ShowTitle returns a fixed sentence, and ShowDetails
 * reads Data back through GetData to name the result and list the segments.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemBrokenConnectionTicketConditionNoWork :
		HistoryItemConditionBase
	{
		private const int Id = 7104;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemBrokenConnectionTicketConditionNoWork() :
			base(Id, ItemClass)
		{
		}

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, BrokenConnectionTicketCondition condition, GdsFlightSegment[]? allFlightSegments, AmbiguousBehaviourEnum ambiguousBehaviour, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data() {ConditionId = condition.Id, Behaviour = ambiguousBehaviour, AllFlightSegments = allFlightSegments}, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Minimum Connecting Time check completed with predefined result.";
		}

		public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data is null) return null;

			var res = new StringBuilder();

			res.Append("No flight segments to check. The check result is set according to the setting: ");
			// Maps the setting to the shown result: Ok prints True, Fail prints False and Fatal
			// prints Error. Any other value appends nothing after the colon.
			switch (data.Behaviour)
			{
				case AmbiguousBehaviourEnum.Ok: res.AppendLine("True"); break;
				case AmbiguousBehaviourEnum.Fail: res.AppendLine("False"); break;
				case AmbiguousBehaviourEnum.Fatal: res.AppendLine("Error"); break;
			}

			// A null array and an empty array both make the lifted comparison false, so the
			// heading is written only when at least one segment was stored.
			if (data.AllFlightSegments?.Length > 0)
			{
				res.AppendLine("Flight segments:");
				foreach (var fs in data.AllFlightSegments)
				{
					res.AppendLine(fs.ToHumanString(false));
				}
			}

			return res.ToString();
		}

		public class Data : HistoryItemConditionBase.DataBase
		{
			public GdsFlightSegment[]? AllFlightSegments { get; set; }
			public AmbiguousBehaviourEnum Behaviour { get; set; }
		}
	}
}
