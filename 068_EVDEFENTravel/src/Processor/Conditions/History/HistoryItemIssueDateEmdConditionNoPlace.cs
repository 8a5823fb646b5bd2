/*
 * Records and renders the error entry written when the EMD issue-date condition cannot get a time
 * zone for the given Pcc. RecordAsync stores the condition id, the GDS and the Pcc. ShowTitle
 * names the Pcc with the GDS-specific label returned by GdsSession.PccName.
 */
using Newtonsoft.Json;
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemIssueDateEmdConditionNoPlace : HistoryItemConditionBase
	{
		private const int Id = 5453;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemIssueDateEmdConditionNoPlace() : base(Id, ItemClass)
		{
		}

		#region Recording methods

		public static async Task RecordAsync(DataContext context, GdsEnum gds, IssueDateEmdCondition condition, string pcc, CancellationToken ct)
		{
			await HistoryItemBase.FastRecordAsync(context, Id, ItemClass,
				null,
				new Data
				{
					ConditionId = condition.Id,
					Gds = gds,
					Pcc = pcc,
				}, ct);
		}

		#endregion Recording methods

		#region Displaying methods

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var item = GetData<Data>(historyEvent);

			// Missing data falls back to GdsEnum.None for the label and to the text /unknown/ for
			// the Pcc, so a title is produced even without stored data.
			return $"Cannot obtain time zone for {GdsSession.PccName(item?.Gds ?? GdsEnum.None)} \"{item?.Pcc ?? "/unknown/"}\"";
		}
		#endregion Displaying methods

		#region Data
		public class Data : HistoryItemConditionBase.DataBase
		{
			public GdsEnum Gds { get; set; }

			public string Pcc { get; set; }
		}
		#endregion
	}
}
