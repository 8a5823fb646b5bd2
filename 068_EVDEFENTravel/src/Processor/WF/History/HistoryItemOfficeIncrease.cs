/*
 * Records an informational history event when a reservation's total changes because the office
 * moved from one code to another, and renders its title. RecordAsync stores the title, both office
 * codes and the signed change as a Data payload tied to the GDS session. OnGetSpecialIndicator and
 * ShowTitle read that payload back from the history event. A negative change can mark the event as
 * system profit when the GDS setting enables it.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Settings;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemOfficeIncrease : HistoryItemBase
	{
		#region Private constants

		private const int Id = 3051;						// Hardcoded history event id

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		#endregion

		#region Constructor

		public HistoryItemOfficeIncrease() : base(Id, ItemClass)
		{
		}

		#endregion

		#region Record history item

		public static Task RecordAsync(
			DataContext context, 
			GdsSession gdsSession, 
			string historyTitle,
			string prevPcc,
			string pcc,
			MoneyValue totalIncrease, 
			CancellationToken ct)
		{
			return FastRecordAsync(
				context, 
				Id, 
				ItemClass, 
				gdsSession, 
				new Data
				{
					HistoryTitle = historyTitle,
					PrevPcc = prevPcc,
					Pcc = pcc,
					TotalIncrease = totalIncrease
				}, 
				ct);
		}

		#endregion

		#region History item specific helpers

		public class Data
		{
			public string HistoryTitle { get; set; }
			public string PrevPcc { get; set; }
			public string Pcc { get; set; }
			/// <summary>
			/// Signed amount: positive means the total rose, negative means it fell.
			/// </summary>
			public MoneyValue TotalIncrease { get; set; }
		}

		#endregion

		#region History item details

		protected override SpecialIndicatorEnum? OnGetSpecialIndicator(HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// Only a strictly negative amount qualifies, and only while OfficeChangeIsSystemProfit
			// is on; a null payload or amount makes the lifted comparison false, so the base
			// indicator is used.
			if (data?.TotalIncrease?.Amount < 0 && GDSCommonSettings.OfficeChangeIsSystemProfit)
				return SpecialIndicatorEnum.SystemProfit;

			return base.OnGetSpecialIndicator(historyEvent);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// Payloads without an amount get a generic sentence with no title or office codes.
			if (data?.TotalIncrease == null)
				return "The reservation value changed due to change of office.";

			// A zero amount takes the "decreased" branch; that branch negates the value so that,
			// for example, -25 is written as a positive 25 under NoSign.
			return data.TotalIncrease.Amount > 0
				? $"{data.HistoryTitle}. Reservation total increase of {data.TotalIncrease.ToMoneyString(MoneyStyles.NoSign)} due to change of office from {data.PrevPcc} to {data.Pcc}."
				: $"{data.HistoryTitle}. Reservation total decreased of {(-data.TotalIncrease).ToMoneyString(MoneyStyles.NoSign)} due to change of office from {data.PrevPcc} to {data.Pcc}.";
		}

		#endregion
	}
}
