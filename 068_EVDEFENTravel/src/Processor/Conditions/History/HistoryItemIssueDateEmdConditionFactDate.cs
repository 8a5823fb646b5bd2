/*
 * Records and renders the trace entry holding the issue date found by the EMD issue-date
 * condition. RecordAsync stores the condition id and the date. ShowTitle reads the date back and
 * prints it with ToSmartString, labelled UTC.
 */
using Newtonsoft.Json;
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemIssueDateEmdConditionFactDate : HistoryItemConditionBase
	{
		private const int Id = 5454;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

		public HistoryItemIssueDateEmdConditionFactDate() : base(Id, ItemClass)
		{
		}

		#region Recording methods

		public static async Task RecordAsync(DataContext context, IssueDateEmdCondition condition, DateTime dt, CancellationToken ct)
		{
			await HistoryItemBase.FastRecordAsync(context, Id, ItemClass,
				null,
				new Data
				{
					ConditionId = condition.Id,
					Date = dt,
				}, ct);
		}

		#endregion Recording methods

		#region Displaying methods

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var item = GetData<Data>(historyEvent);

			// With no stored data the null-conditional yields null, which string concatenation
			// treats as empty, so the title reads "Issue date:  UTC" with no date.
			return "Issue date: " + item?.Date.ToSmartString() + " UTC";
		}
		#endregion Displaying methods

		#region Data
		public class Data : HistoryItemConditionBase.DataBase
		{
			public DateTime Date { get; set; }
		}
		#endregion
	}
}
