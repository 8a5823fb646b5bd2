/*
 * Records and renders the info entry holding the outcome of the last-PQ-currency condition. Both
 * recording methods store the GDS, the PQs checked and the found flag, along with the condition's
 * currency and CheckAll setting. This lets the entry be worded without the condition object.
 * ShowTitle picks one of three sentence pairs from the PQ count and CheckAll, and the detail
 * methods list each PQ in brief form as plain text or HTML.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemLastPqCurrencyResult : HistoryItemConditionBase
	{
		private const int Id = 7071;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemLastPqCurrencyResult() : base(Id, ItemClass)
		{
		}

		#region Recording methods

		public static async Task RecordAsync(DataContext context, LastPqCurrency condition, GdsEnum gds, GdsFixedPQ[] pqs, bool found, CancellationToken ct)
		{
			await HistoryItemBase.FastRecordAsync(context, Id, ItemClass,
				null,
				new Data
				{
					ConditionId = condition.Id,
					Gds = gds,
					Pqs = pqs,
					Found = found,
					Currency = condition.Currency,
					CheckAll = condition.CheckAll,
				}, ct);
		}

		public static void Record(DataContext context, LastPqCurrency condition, GdsEnum gds, GdsFixedPQ[] pqs, bool found)
		{
		    FastRecord(context, Id, ItemClass, null, new Data
		                                              {
		                                                  ConditionId = condition.Id,
		                                                  Gds         = gds,
		                                                  Pqs         = pqs,
		                                                  Found       = found,
		                                                  Currency    = condition.Currency,
		                                                  CheckAll    = condition.CheckAll
		                                              });
		}

		#endregion Recording methods

		#region Displaying methods

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var item = GetData<Data>(historyEvent);

			if (item == null)
				return "No data about condition results.";

			// A single PQ gets singular wording whatever CheckAll says. With more PQs and CheckAll
			// set, Found means all matched; without CheckAll, Found means at least one matched.
			// For example, three PQs with CheckAll true and Found false give "not found in at
			// least one of the last …s".
			if (item.Pqs.Length == 1)
			{
				var msg = !item.Found ? $"Currency {item.Currency} is not found in the last {GdsSession.PqName(item?.Gds ?? GdsEnum.None)}." : $"Currency {item.Currency} is found in the last {GdsSession.PqName(item?.Gds ?? GdsEnum.None)}.";
				return msg;
			}
			else if (item.CheckAll)
			{
				var msg = !item.Found ? $"Currency {item.Currency} is not found in at least one of the last {GdsSession.PqName(item?.Gds ?? GdsEnum.None)}s." : $"Currency {item.Currency} is found in all of the last {GdsSession.PqName(item?.Gds ?? GdsEnum.None)}s.";
				return msg;
			}
			else
			{
				var msg = !item.Found ? $"Currency {item.Currency} is not found in any of the last {GdsSession.PqName(item?.Gds ?? GdsEnum.None)}s." : $"Currency {item.Currency} is found in at least one of the last {GdsSession.PqName(item?.Gds ?? GdsEnum.None)}s.";
				return msg;
			}
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var item = GetData<Data>(historyEvent);

			if (item == null)
				return null;

			// The plural s is added unless exactly one PQ was checked. Each PQ then appears on its
			// own line after the heading, rendered with DisplayFlags.Brief.
			return $"Checked {GdsSession.PqName(item?.Gds ?? GdsEnum.None)}{(item.Pqs.Length == 1 ? "" : "s")}:\n{string.Join("\n", item.Pqs.Select(x => x.Display(GdsPQ.DisplayFlags.Brief)))}";
		}

		public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
		{
			var item = GetData<Data>(historyEvent);

			if (item == null)
				return null;

			// Same layout as ShowDetails, except each PQ is rendered with DisplayHtml; the entries
			// are still joined with newline characters.
			return $"Checked {GdsSession.PqName(item?.Gds ?? GdsEnum.None)}{(item.Pqs.Length == 1 ? "" : "s")}:\n{string.Join("\n", item.Pqs.Select(x => x.DisplayHtml(GdsPQ.DisplayFlags.Brief)))}";
		}

		#endregion Displaying methods

		#region Data
		public class Data : HistoryItemConditionBase.DataBase
		{
			public GdsEnum Gds { get; set; }

			public GdsFixedPQ[] Pqs { get; set; }

			public bool Found { get; set; }

			public string Currency { get; set; }

			public bool CheckAll { get; set; }
		}
		#endregion
	}
}
