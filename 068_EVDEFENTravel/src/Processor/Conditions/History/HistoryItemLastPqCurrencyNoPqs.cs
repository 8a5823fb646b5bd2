/*
 * Records and renders the warning written when the last-PQ-currency condition has no PQs to
 * examine. RecordAsync and the synchronous Record store the same data: the condition id and the
 * GDS. ShowTitle uses the GDS to get the PQ name from GdsSession.PqName and makes it plural by
 * appending an s.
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

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemLastPqCurrencyNoPqs : HistoryItemConditionBase
	{
		private const int Id = 7070;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		public HistoryItemLastPqCurrencyNoPqs() : base(Id, ItemClass)
		{
		}

		#region Recording methods

		public static async Task RecordAsync(DataContext context, LastPqCurrency condition, GdsEnum gds, CancellationToken ct)
		{
			await HistoryItemBase.FastRecordAsync(context, Id, ItemClass,
				null,
				new Data
				{
					ConditionId = condition.Id,
					Gds = gds,
				}, ct);
		}

		public static void Record(DataContext context, LastPqCurrency condition, GdsEnum gds)
		{
		    FastRecord(context, Id, ItemClass, null, new Data
		    {
		        ConditionId = condition.Id,
		        Gds = gds
		    });
		}

		#endregion Recording methods

		#region Displaying methods

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var item = GetData<Data>(historyEvent);

			// Without stored data the GDS falls back to GdsEnum.None, so the title still renders,
			// using the PQ name for that value.
			return "No last " + GdsSession.PqName(item?.Gds ?? GdsEnum.None) + "s to check condition.";
		}
		#endregion Displaying methods

		#region Data
		public class Data : HistoryItemConditionBase.DataBase
		{
			public GdsEnum Gds { get; set; }
		}
		#endregion
	}
}
