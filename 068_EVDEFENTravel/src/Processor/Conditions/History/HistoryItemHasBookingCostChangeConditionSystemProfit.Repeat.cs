/*
 * Builds a history entry (id 7121, class Info) listing the cost reductions the system achieved on
 * a booking. Record takes the increase values from the optimization data and flips their sign into
 * profits. It keeps the office, fare and currency shares only when GDSCommonSettings counts that
 * kind of change as system profit. ShowTitle states the total service profit. ShowDetails shows a
 * summary line and then a table of every positive share. Both views depend on Profit: without it,
 * ShowDetails returns null even if other shares were stored.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemHasBookingCostChangeConditionSystemProfit : HistoryItemConditionBase
	{
		private const int Id = 7121;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemHasBookingCostChangeConditionSystemProfit()
			: base(Id, ItemClass)
		{
		}

		/// <summary>
		/// Increase values are negated so that a cost reduction is stored as a positive profit. For
		/// example, a ServiceIncrease of -120 gives a Profit of 120.
		/// </summary>
		public static void Record(DataContext context, GdsSession gdsSession, HasBookingCostChangeCondition condition, DataFabric.GdsBookingOptimizationData optimizationData)
		{
			// The session is passed positionally after named arguments, which is allowed because
			// it keeps its own position.
			FastRecord(
                context: context, 
                id: Id, 
                itemClass: ItemClass, 
                gdsSession, 
                new Data
			    {
				    ConditionId = condition.Id,
				    Profit = -optimizationData.ServiceIncrease,
				    Office = Settings.GDSCommonSettings.OfficeChangeIsSystemProfit ? -optimizationData.ChangeOfficeIncrease : null,
				    Fare = Settings.GDSCommonSettings.FareChangeIsSystemProfit ? optimizationData.FareChangeProfit : null,
				    Currency = Settings.GDSCommonSettings.CurrencyRateChangeIsSystemProfit ? -optimizationData.CurrencyIncrease : null,
				    Rebook = -optimizationData.RebookIncrease,
				    Email = -optimizationData.EmailIncrease, 
                    BeforeVoid = -optimizationData.PricingBeforeVoidIncrease
			    }
            );
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = historyEvent.GetData<Data>();
			// Without a stored Profit the title omits the amount.
			return data?.Profit == null
				? $"The system reduced the cost of the booking when processing under this scheme."
				: $"The system reduced the cost of the booking when processing under this scheme by {data.Profit.ToMoneyString()}.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = historyEvent.GetData<Data>();
			// Profit decides whether details exist at all. An entry with only other shares shows
			// no details.
			if (data?.Profit == null)
			{
				return null;
			}

			var sbrSummary = new StringBuilder();
			// Only positive amounts are listed. A zero or negative share, or a null value, adds no
			// line.
			void AddLine(string description, MoneyValue value)
			{
				if (value?.Amount > 0)
					sbrSummary.AppendLineFormat("{0}: {1}", description, value.ToMoneyString());
			}

			// Only the total service profit goes into the summary; the breakdown follows in the
			// table.
			AddLine("Booking service", data.Profit);
			var summaryExpVal = sbrSummary.ExpandMemoryStream();
			var sbr = new StringBuilder();
			sbr.AppendLine(summaryExpVal);

			// Each optimization kind gets a row only when its amount is positive, so the table may
			// print with headers alone.
			var tbl = new TextTable(null, 4, 2, "Optimization type", "Profit");
			// Right-aligns the amounts column so the values line up.
			tbl.ColumnTextAligns[1] = TextAlignEnum.Right;
			// The pattern requires a non-null value with a positive amount. For example, an Office
			// of -30 (an increase of 30) adds no row.
			if (data.Office is { Amount: > 0 })
				tbl.Add("Change of office", data.Office.ToMoneyString());
			if (data.Fare is { Amount: > 0 })
				tbl.Add("Change of BaseFare", data.Fare.ToMoneyString());
			if (data.Currency is { Amount: > 0 })
				tbl.Add("Currency rate change", data.Currency.ToMoneyString());
			if (data.Rebook is { Amount: > 0 })
				tbl.Add("Optimization stage", data.Rebook.ToMoneyString());
			if (data.Email is { Amount: > 0 })
				tbl.Add("After notifying the operator", data.Email.ToMoneyString());
			if (data.BeforeVoid is { Amount: > 0 })
				tbl.Add("Evaluation for guarantees until ticket voiding", data.BeforeVoid.ToMoneyString());

			var tmp = new StringBuilder();
			tbl.Print(tmp);
			// A blank line separates the summary from the table.
			sbr.AppendLine();
			sbr.AppendLine(tmp.ExpandMemoryStream());
			return sbr.ToString();
		}

		public class Data : DataBase
		{
			public MoneyValue Profit { get; set; }
			public MoneyValue Office { get; set; }
			public MoneyValue Fare { get; set; }
			public MoneyValue Currency { get; set; }
			public MoneyValue Rebook { get; set; }
			public MoneyValue Email { get; set; }
			public MoneyValue BeforeVoid { get; set; }
		}
	}
}
