/*
 * Records and shows the history entry written when the pricing-parameter check finds none of the
 * GDS items that GdsSession.PqName names. Record and RecordAsync store the GDS and the condition's
 * NoPqBehaviour setting and tie the entry to the given GDS session. ShowTitle names the missing
 * items for that GDS, and ShowDetails states which result the setting chose.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemHasPricingParameterConditionNoPqs : EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase
	{
		private const int Id = 7141;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemHasPricingParameterConditionNoPqs() : base(Id, ItemClass)
		{ }

		public static EVDEFEN.Processor.History.HistoryEvent Record(DataContext context,
			Travel.DataFabric.Gds.GdsSession gdsSession, Travel.Processor.Conditions.HasPricingParameterCondition condition, GdsEnum gds)
		{
			// This entry is tied to the given GDS session rather than null, and the created event
			// is returned to the caller.
			return EVDEFEN.Processor.History.HistoryItemBase.Record(context, Id, ItemClass, gdsSession
				, new Data
				{
					ConditionId = condition.Id,
					Gds = gds,
					Behaviour = condition.NoPqBehaviour
				});
		}

		public static async Task<EVDEFEN.Processor.History.HistoryEvent> RecordAsync(DataContext context,
			Travel.DataFabric.Gds.GdsSession gdsSession, Travel.Processor.Conditions.HasPricingParameterCondition condition, GdsEnum gds, CancellationToken ct)
		{
			return await EVDEFEN.Processor.History.HistoryItemBase.RecordAsync(context, Id, ItemClass, gdsSession
				, new Data
				{
					ConditionId = condition.Id,
					Gds = gds,
					Behaviour = condition.NoPqBehaviour
				}, ct);
		}

		public override string? ShowTitle(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			var data = historyEvent.GetData<Data>();
			// The item name comes from the stored GDS and gets a plural s; with no data, GDS value
			// 0 is used.
			return $"There are no {EVDEFEN.Travel.DataFabric.Gds.GdsSession.PqName(data?.Gds ?? 0)}s.";
		}

		public override string? ShowDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			var data = historyEvent.GetData<Data>();
			if (data == null) return null;
			var sb = new StringBuilder();
			sb.Append("The check result is set according to the setting: ");
			// Ok maps to True, Fail to False and Fatal to Error; any other value leaves the
			// sentence without a result.
			switch (data.Behaviour)
			{
				case AmbiguousBehaviourEnum.Ok:
					sb.AppendLine("True");
					break;
				case AmbiguousBehaviourEnum.Fail:
					sb.AppendLine("False");
					break;
				case AmbiguousBehaviourEnum.Fatal:
					sb.AppendLine("Error");
					break;
			}
			return sb.ToString();
		} 

		public class Data : DataBase
		{
			public GdsEnum Gds { get; set; }
			
			public AmbiguousBehaviourEnum Behaviour { get; set; }
		}
	}
}
